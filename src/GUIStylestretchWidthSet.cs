/*
 * Sets a GUIStyle's stretchWidth flag from a graph variable: In casts stretchWidthIn to bool,
 * assigns it to the incoming style, passes that style to GUIStyleOut and fires the default
 * trigger, otherwise it reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets stretchWidth (Boolean) property of GUIStyle")]
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylestretchWidthSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable stretchWidthIn;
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
                
				// The style object is changed in place, so every reference to it sees the new
				// flag; stretchWidthIn is not touched when the style is missing.
				obj.stretchWidth = (bool)stretchWidthIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
