/*
 * Interpolates between two Vector4 values by t and writes the result. It then copies all three
 * inputs to matching outputs and fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Vector4.Lerp()

Input parameters:
 - from (Vector4)
 - to (Vector4)
 - t (Single)

Output parameters:
 - from (Vector4)
 - to (Vector4)
 - t (Single)
 - result (Vector4)
")]
    [VisualLogicBlock("Lerp", "Math/Vector4", ParentName = "Vector4 Do")]
    public class Vector4LerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            // Unity's Vector4.Lerp clamps t to 0..1: from (0,0,0,0) to (10,0,0,0) gives
            // (2.5,0,0,0) at t 0.25 and (10,0,0,0) at t 2.
            result.Value = Vector4.Lerp((Vector4)fromIn.Value, (Vector4)toIn.Value, (float)tIn.Value);        
            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;
            tOut.Value = tIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
    }
}
