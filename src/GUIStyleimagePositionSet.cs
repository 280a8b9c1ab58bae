/*
 * Sets a GUIStyle's imagePosition from a graph variable: In casts imagePositionIn to
 * ImagePosition, writes it into the incoming style, forwards that style through GUIStyleOut and
 * fires the default trigger, or reports Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("imagePosition", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[VisualLogicBlockDescription("Sets imagePosition (ImagePosition) property of GUIStyle")]
	public class GUIStyleimagePositionSet : LogicBlock
	{
        public Variable GUIStyleIn;
	    public Variable imagePositionIn;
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
                
				// imagePositionIn is read only after the style check succeeds; the style itself is
				// modified, so any other holder of this GUIStyle sees the new image position.
				obj.imagePosition = (ImagePosition)imagePositionIn.Value;
				GUIStyleOut.Value = obj;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
		}
    }
}
