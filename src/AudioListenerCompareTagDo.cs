/*
 * Wraps the tag check of an AudioListener as a visual logic block: In reads the listener and tag
 * from input variables, stores the comparison result, mirrors the tag to its output and then fires
 * a trigger chosen by the result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioListener.CompareTag()

Input parameters:
 - AudioListener Instance (AudioListener)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	public class AudioListenerCompareTagDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A hard cast, so a value of another type throws InvalidCastException; a null value
			// passes the cast and then fails at the CompareTag call below.
			var instance = (AudioListener)AudioListenerIn.Value;
			result.Value = instance.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	} // end of class AudioListenerCompareTagDo

} // end of namespace
