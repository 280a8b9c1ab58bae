/*
 * Gathers all components of a given Type from the Skybox's GameObject and its descendants, with a
 * flag that decides whether inactive children count. In rejects a null or non-Skybox instance
 * through errorMessage and the Error trigger. On success it runs the search, copies both inputs to
 * their matching outlets and fires the plain exit once result and both copies are set.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponentsInChildren", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class SkyboxGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( Type ), Name = "t" )]
		public Variable tIn;
		[Parameter( VariableType.Outlet, typeof( Type ), Name = "t" )]
		public Variable tOut;
		[Parameter( VariableType.Inlet, typeof( Boolean ), Name = "includeInactive" )]
		public Variable includeInactiveIn;
		[Parameter( VariableType.Outlet, typeof( Boolean ), Name = "includeInactive" )]
		public Variable includeInactiveOut;
		[Parameter( VariableType.Outlet, typeof( UnityEngine.Component[] ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Skybox skybox = SkyboxIn.Value as UnityEngine.Skybox;
			if ( skybox == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// includeInactiveIn must hold a boxed Boolean, because unboxing null throws
			// NullReferenceException. With true, components on inactive children are returned as
			// well; with false they are skipped.
			result.Value = skybox.GetComponentsInChildren( (Type)tIn.Value, (Boolean)includeInactiveIn.Value );
			tOut.Value = tIn.Value;
			// The copied flag is the one used by the search above, so downstream blocks see the
			// exact setting of this call.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
