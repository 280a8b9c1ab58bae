/*
 * Outputs the AudioSource reference from a GUIText's audio property through audioOut, or reports
 * an error when no GUIText is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("audio", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of GUIText")]
	public class GUITextaudioGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name="audio")]
		public Variable audioOut;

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
			// val is typed GUIText, so this uses UnityEngine.Object's overloaded inequality, which
			// also treats a destroyed component as null.
			bool test = val != null;
			if(test != cond)
			{
				// The message is written before Error fires so that handlers on that trigger can
				// read it.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(test == cond)
			{
				audioOut.Value = val.audio;
				ActivateTrigger();
			}
		}
	}
}
