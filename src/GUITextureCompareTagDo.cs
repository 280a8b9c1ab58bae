/*
 * Wraps GUITexture.CompareTag as a branching block: In compares the instance's tag with the tag
 * input, stores the bool in result, copies the tag to its output and leaves through the match
 * branch or FALSE.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUITexture.CompareTag()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CompareTag", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	public class GUITextureCompareTagDo : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn = new Variable("tag");

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut = new Variable("tag");

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result = new Variable("result");

        #endregion

        /// <summary>
        /// Registers TRUE and FALSE instead of Exit and Error, so this block has no error branch.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger()]
		public void In()
		{
// A direct cast rather than as, so a value of another type throws InvalidCastException instead of
// being routed to a trigger.
var GUITextureInner = (GUITexture)GUITextureIn.Value;
result.Value = GUITextureInner.CompareTag((string)tagIn.Value);
tagOut.Value = tagIn.Value;
// result is unboxed back to bool; a match calls the unnamed trigger, while a miss names FALSE
// explicitly.
if((bool)result.Value){
ActivateTrigger();
}
else{
ActivateTrigger("FALSE");
}

        }
	}


}
