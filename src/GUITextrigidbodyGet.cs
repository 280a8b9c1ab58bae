/*
 * Outputs the rigidbody reference of a GUIText through rigidbodyOut. The block has two outcomes:
 * Error with a message when the input is missing or of the wrong type, and the default trigger
 * once the reference is stored.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("rigidbody", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUIText")]
	public class GUITextrigidbodyGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			bool cond = true;
			var val = GUITextIn.Value as UnityEngine.GUIText;
			bool test = val != null;
			if(test != cond)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				// The output is assigned before the trigger fires, so it is already set when the
				// trigger is raised.
				rigidbodyOut.Value = val.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
