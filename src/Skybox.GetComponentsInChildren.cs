/*
 * Gathers all components of a given Type from the Skybox's GameObject and its descendants into an
 * array on result. In rejects a null or non-Skybox instance through errorMessage and the Error
 * trigger. On success it runs the search, copies the Type to tOut and fires the plain exit after
 * both outlets are set.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponentsInChildren", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class SkyboxGetComponentsInChildrenDo : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( Type ), Name = "t" )]
		public Variable tIn;
		[Parameter( VariableType.Outlet, typeof( Type ), Name = "t" )]
		public Variable tOut;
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
			// This overload leaves out components on inactive children;
			// SkyboxGetComponentsInChildrenDo1 exposes the includeInactive flag instead.
			result.Value = skybox.GetComponentsInChildren( (Type)tIn.Value );
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
