/*
 * Tests whether the GameObject that a Light sits on carries a given tag, and branches on the
 * answer. OnInitializeDefaultData registers the "TRUE" and "FALSE" output triggers. In, the entry
 * trigger, reads the Light from LightIn, stores the boolean in result and copies tagIn to tagOut.
 * It then activates the default trigger on a match or "FALSE" otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Blocks for 'UnityEngine/Light'
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Light.CompareTag()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CompareTag", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightCompareTagDo : LogicBlock
	{

		public Variable LightIn;
		[Parameter((VariableType)2, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter((VariableType)1, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter((VariableType)2, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter((VariableType)2, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	

		[EntryTrigger]
		public void In()
		{
			Light light = (Light)LightIn.Value;
// Unity's CompareTag checks the tag of the Light's GameObject, so every component on that object
// gives the same answer.
result.Value = light.CompareTag((string)tagIn.Value);
tagOut.Value = tagIn.Value;
// result was written just above, so this branch and any reader of result see the same value.
if((bool)result.Value)
{
ActivateTrigger();
}
else
{
ActivateTrigger("FALSE");
}
		}
	}
}
