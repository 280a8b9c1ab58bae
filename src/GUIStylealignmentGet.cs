/*
 * Reads a GUIStyle's alignment into a graph variable: In casts the incoming value, copies the
 * alignment to alignmentOut and fires the default trigger, or sets an error message and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return alignment (TextAnchor) property of GUIStyle")]
	public class GUIStylealignmentGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable alignmentOut;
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
			// The as cast yields null both for an empty input and for a value of another type, so
			// either case reports the same message.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				alignmentOut.Value = obj.alignment;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
