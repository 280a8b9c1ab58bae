/*
 * Reads a GUIStyle's stretchWidth flag into a graph variable: In copies the bool to
 * stretchwidthOut and fires the default trigger, or sets errorMessage and fires Error when no
 * style is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return stretchWidth (Boolean) property of GUIStyle")]
	public class GUIStylestretchWidthGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable stretchwidthOut;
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
			// Empty input and input of another type both give null here, so each is reported as a
			// null GUIStyle.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				stretchwidthOut.Value = obj.stretchWidth;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
