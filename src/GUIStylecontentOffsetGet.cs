/*
 * Reads a GUIStyle's contentOffset into a graph variable: In copies the Vector2 to
 * contentoffsetOut and fires the default trigger, or fills errorMessage and fires Error when the
 * input holds no style.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[VisualLogicBlockDescription("Return contentOffset (Vector2) property of GUIStyle")]
	public class GUIStylecontentOffsetGet : LogicBlock
	{
        public Variable GUIStyleIn;
        public Variable contentoffsetOut;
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
			// A null input and a non-GUIStyle input both end up null after this cast and share the
			// one error message below.
			var obj = GUIStyleIn.Value as GUIStyle;
			if(obj != null)
            {
				contentoffsetOut.Value = obj.contentOffset;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
