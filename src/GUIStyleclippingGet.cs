/*
 * Reads a GUIStyle's clipping mode into a graph variable: In copies the value to clippingOut and
 * fires the default trigger, or writes a message and fires Error when no style arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clipping", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return clipping (TextClipping) property of GUIStyle")]
	public class GUIStyleclippingGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable clippingOut;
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
			// Anything that is not a GUIStyle also turns into null here, so a wrongly typed input
			// takes the same Error path as an empty one.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				clippingOut.Value = obj.clipping;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
