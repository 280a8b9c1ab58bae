/*
 * Looks up a component on the Skybox's GameObject by type name and publishes it on result. In
 * first checks the Skybox inlet. A null or non-Skybox value writes an error message and fires
 * Error, leaving the other outlets as they were. Otherwise it calls GetComponent with the string,
 * copies the name to typeOut and fires the plain exit.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponent", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.GetComponent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
	[Obsolete]
	public class SkyboxGetComponentDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( String ), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "type" )]
		public Variable typeOut;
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
			// Unity overloads == for its objects, so a destroyed Skybox also takes this branch.
			if ( skybox == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// Unity returns null when no component with that type name is attached, and that null
			// still leaves through the normal exit.
			result.Value = skybox.GetComponent( (String)typeIn.Value );
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
