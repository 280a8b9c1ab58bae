/*
 * Computes the squared length of a Vector4 on each entry and writes it to sqrmagnitudeOut, then
 * fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return sqrMagnitude (Single) property of Vector4")]
    [VisualLogicBlock("sqrMagnitude", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4sqrMagnitudeGet : LogicBlock
    {
        public Variable Vector4In;
        public Variable sqrmagnitudeOut;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            Vector4 Vector4Value = (Vector4)Vector4In.Value;
            // Skips the square root: for (1,2,2,4) this gives 25 where magnitude would give 5, and
            // comparisons between lengths keep their order.
            sqrmagnitudeOut.Value = Vector4Value.sqrMagnitude;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
   }
}
