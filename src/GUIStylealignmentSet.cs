/*
 * Writes a TextAnchor from a graph variable into a GUIStyle: In checks the style, assigns the cast
 * alignment, hands the style on through GUIStyleOut and fires the default trigger, or reports
 * Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[VisualLogicBlockDescription("Sets alignment (TextAnchor) property of GUIStyle")]
	public class GUIStylealignmentSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable alignmentIn;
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
                
				// The cast runs only once a style is present, so a missing style never reads
				// alignmentIn; GUIStyle is a class, so the change shows on every holder of this
				// style.
				obj.alignment = (TextAnchor)alignmentIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
