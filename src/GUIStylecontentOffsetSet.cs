/*
 * Sets a GUIStyle's contentOffset from a graph variable: In assigns the cast Vector2 to the
 * incoming style, forwards that style through GUIStyleOut and fires the default trigger, otherwise
 * it reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets contentOffset (Vector2) property of GUIStyle")]
	[VisualLogicBlock("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	public class GUIStylecontentOffsetSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable contentOffsetIn;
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
                
				// contentOffsetIn is read only after the style check passes; the style object
				// itself is modified, so the new offset is visible wherever this GUIStyle is
				// referenced.
				obj.contentOffset = (Vector2)contentOffsetIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
