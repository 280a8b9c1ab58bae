/*
 * Sets a GUIStyle's fixedWidth from a graph variable: In casts fixedWidthIn to float, stores it on
 * the incoming style, passes that style on through GUIStyleOut and fires the default trigger,
 * otherwise Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets fixedWidth (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylefixedWidthSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable fixedWidthIn;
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
                
				// The write happens on the style object itself, so other references to it see the
				// new width; fixedWidthIn is not read when the style is missing.
				obj.fixedWidth = (float)fixedWidthIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
