/*
 * Reads a GUIStyle's wordWrap flag into a graph variable: In copies the bool to wordwrapOut and
 * fires the default trigger, or writes a message and fires Error when the input is no style.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return wordWrap (Boolean) property of GUIStyle")]
	public class GUIStylewordWrapGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable wordwrapOut;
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
			// This cast gives null for both an empty and a wrongly typed input, and both go to the
			// Error branch below.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				wordwrapOut.Value = obj.wordWrap;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
