/*
 * Sets a GUIStyle's fontStyle from a graph variable: In casts fontStyleIn to FontStyle, stores it
 * on the incoming style, passes that style to GUIStyleOut and fires the default trigger, or
 * reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets fontStyle (FontStyle) property of GUIStyle")]
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylefontStyleSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable fontStyleIn;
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
                
				// The assignment edits the existing style object rather than a new one, so the new
				// font style shows wherever this GUIStyle is used; GUIStyleOut holds that same
				// style.
				obj.fontStyle = (FontStyle)fontStyleIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
