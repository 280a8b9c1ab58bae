/*
 * Fetches the camera property of an incoming GUIText into cameraOut. It is marked obsolete, and
 * like the other getters here it sends control to either the Error trigger or the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("camera", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of GUIText")]
	public class GUITextcameraGet : LogicBlock
	{
		public Variable GUITextIn;
		public Variable cameraOut;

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
				// The result is not checked for null, so whatever the property returns goes out on
				// the success trigger.
				cameraOut.Value = val.camera;
				ActivateTrigger();
			}
		}
	}
}
