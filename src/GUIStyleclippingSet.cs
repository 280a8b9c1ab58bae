/*
 * Sets a GUIStyle's clipping from a graph variable: In assigns the cast TextClipping to the
 * incoming style, passes that style to GUIStyleOut and fires the default trigger, otherwise it
 * reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clipping", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[VisualLogicBlockDescription("Sets clipping (TextClipping) property of GUIStyle")]
	public class GUIStyleclippingSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable clippingIn;
        public Variable GUIStyleOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
       public void In()
       {
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
                
				// The style is changed in place rather than rebuilt, so other blocks holding the
				// same GUIStyle see the new clipping; GUIStyleOut carries that same object
				// forward.
				obj.clipping = (TextClipping)clippingIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
