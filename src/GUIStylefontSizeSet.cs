/*
 * Sets a GUIStyle's fontSize from a graph variable: In casts fontSizeIn to int, assigns it to the
 * incoming style, forwards that style through GUIStyleOut and fires the default trigger, or
 * reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets fontSize (Int32) property of GUIStyle")]
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylefontSizeSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable fontSizeIn;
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
                
				// Only reached with a real style, so fontSizeIn is never read on the error path;
				// the style is changed in place for every holder of it.
				obj.fontSize = (int)fontSizeIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
