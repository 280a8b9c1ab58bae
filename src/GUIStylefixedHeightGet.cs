/*
 * Reads a GUIStyle's fixedHeight into a graph variable: In copies the float to fixedheightOut and
 * fires the default trigger, or sets errorMessage and fires Error when no style is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return fixedHeight (Single) property of GUIStyle")]
	public class GUIStylefixedHeightGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable fixedheightOut;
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
			// A value of the wrong type becomes null here just like an empty input, so both are
			// reported as a null style.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				fixedheightOut.Value = obj.fixedHeight;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
