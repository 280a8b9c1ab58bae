/*
 * Finds the first component of a given Type on the Skybox's GameObject or its children and
 * publishes it on result. A null or non-Skybox instance is reported through errorMessage and the
 * Error trigger, and nothing else is written. On success the Type is copied to tOut before the
 * plain exit fires, so all outlets are filled first.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponentInChildren", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
	[Obsolete]
	public class SkyboxGetComponentInChildrenDo : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( Type ), Name = "t" )]
		public Variable tIn;
		[Parameter( VariableType.Outlet, typeof( Type ), Name = "t" )]
		public Variable tOut;
		[Parameter( VariableType.Outlet, typeof( UnityEngine.Component ), Name = "result" )]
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
			// Unity checks the Skybox's own GameObject first, then its children depth first,
			// skipping inactive ones; null means no match but still exits normally.
			result.Value = skybox.GetComponentInChildren( (Type)tIn.Value );
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
