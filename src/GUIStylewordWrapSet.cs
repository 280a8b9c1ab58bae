/*
 * Sets a GUIStyle's wordWrap flag from a graph variable: In casts wordWrapIn to bool, stores it on
 * the incoming style, forwards that style through GUIStyleOut and fires the default trigger, or
 * reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[VisualLogicBlockDescription("Sets wordWrap (Boolean) property of GUIStyle")]
	public class GUIStylewordWrapSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable wordWrapIn;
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
                
				// Reached only with a real style, so wordWrapIn is never read on the error path;
				// the change lands on the shared style object itself.
				obj.wordWrap = (bool)wordWrapIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
