/*
 * Reads a GUIStyle's fontStyle into a graph variable: In copies the FontStyle value to
 * fontstyleOut and fires the default trigger, or writes a message and fires Error when no style is
 * given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return fontStyle (FontStyle) property of GUIStyle")]
	public class GUIStylefontStyleGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable fontstyleOut;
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
			// A non-GUIStyle value becomes null here the same as an empty input, so both report
			// that the style is null.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				fontstyleOut.Value = obj.fontStyle;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
