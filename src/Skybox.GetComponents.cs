/*
 * Collects every component of a given Type on the Skybox's GameObject into an array on result. A
 * null or non-Skybox instance sets errorMessage and fires Error with no other outlet written.
 * Otherwise the lookup runs, the Type is copied to typeOut, and the plain exit fires once both
 * outlets hold this run's values.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponents", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.GetComponents()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
	[Obsolete]
	public class SkyboxGetComponentsDo : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( Type ), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Outlet, typeof( Type ), Name = "type" )]
		public Variable typeOut;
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
			// Only the Skybox's own GameObject is searched; children are not. With no match Unity
			// returns an empty array rather than null.
			result.Value = skybox.GetComponents( (Type)typeIn.Value );
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
