/*
 * Computes the length of a Vector4 when the entry trigger runs and writes it to magnitudeOut, then
 * fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return magnitude (Single) property of Vector4")]
    [VisualLogicBlock("magnitude", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4magnitudeGet : LogicBlock
    {
        public Variable Vector4In;
        public Variable magnitudeOut;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            // A null or non-Vector4 input throws on this unbox. For (1,2,2,4) the magnitude is 5.
            Vector4 Vector4Value = (Vector4)Vector4In.Value;
            magnitudeOut.Value = Vector4Value.magnitude;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
   }
}
