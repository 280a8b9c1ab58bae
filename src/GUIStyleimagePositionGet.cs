/*
 * Reads a GUIStyle's imagePosition into a graph variable: In copies the ImagePosition value to
 * imagepositionOut and fires the default trigger, or fills errorMessage and fires Error when the
 * input holds no style.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("imagePosition", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return imagePosition (ImagePosition) property of GUIStyle")]
	public class GUIStyleimagePositionGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable imagepositionOut;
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
			// Because as returns null for values of other types, a wrongly connected input is
			// reported with the same null message as an empty one.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				imagepositionOut.Value = obj.imagePosition;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
