/*
 * Tests whether the Skybox component's tag equals the tag inlet and branches on the answer. In
 * stores the Boolean on result, passes the tag through to tagOut, then fires the no-argument
 * trigger when the tags match or the FALSE trigger when they do not.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "CompareTag", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do" )]
	[VisualLogicBlockDescription( "Skybox.CompareTag()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
	[Obsolete]
	public class SkyboxCompareTagDo : LogicBlock
	{
		public Variable SkyboxIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Inlet, typeof( String ), Name = "tag" )]
		public Variable tagIn;
		[Parameter( VariableType.Outlet, typeof( String ), Name = "tag" )]
		public Variable tagOut;
		[Parameter( VariableType.Outlet, typeof( Boolean ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast, not as: any value other than a Skybox throws here, and a null
			// instance reaches CompareTag below.
			UnityEngine.Skybox skybox = (UnityEngine.Skybox)SkyboxIn.Value;
			result.Value = skybox.CompareTag( (String)tagIn.Value );
			tagOut.Value = tagIn.Value;
			// Reads back the boxed Boolean just stored, so both outlets are already set whichever
			// branch fires.
			if ( (Boolean)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger( "FALSE" );
		}
	}
}
