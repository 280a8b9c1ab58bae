/*
 * Reads a GUIStyle's fixedWidth into a graph variable: In copies the float to fixedwidthOut and
 * fires the default trigger, or writes a message and fires Error when the input is not a style.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return fixedWidth (Single) property of GUIStyle")]
	public class GUIStylefixedWidthGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable fixedwidthOut;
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
			// Both a missing value and one of another type give null from this cast, and so both
			// follow the Error path.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				fixedwidthOut.Value = obj.fixedWidth;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
