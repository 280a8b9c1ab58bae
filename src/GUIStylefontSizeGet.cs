/*
 * Reads a GUIStyle's fontSize into a graph variable: In copies the int to fontsizeOut and fires
 * the default trigger, or fills errorMessage and fires Error when no style arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return fontSize (Int32) property of GUIStyle")]
	public class GUIStylefontSizeGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable fontsizeOut;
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
			// The as cast turns both an empty input and a wrongly typed one into null, so both end
			// in the Error branch.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				fontsizeOut.Value = obj.fontSize;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
