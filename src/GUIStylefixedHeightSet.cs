/*
 * Sets a GUIStyle's fixedHeight from a graph variable: In casts fixedHeightIn to float, writes it
 * into the incoming style, forwards that style through GUIStyleOut and fires the default trigger,
 * or reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets fixedHeight (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylefixedHeightSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable fixedHeightIn;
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
                
				// The cast is reached only after the null check, and it changes the shared style
				// object, so every holder of this GUIStyle sees the new height.
				obj.fixedHeight = (float)fixedHeightIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
