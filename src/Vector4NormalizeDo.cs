/*
 * Normalizes one Vector4, writing the unit vector to result and the unchanged input to aOut, then
 * fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Vector4.Normalize()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Vector4)
")]
    [VisualLogicBlock("Normalize", "Math/Vector4", ParentName = "Vector4 Do")]
    public class Vector4NormalizeDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable result;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            // For (3,0,4,0) the length is 5 and the result is (0.6,0,0.8,0); a vector too short to
            // normalize comes back as zero.
            result.Value = Vector4.Normalize((Vector4)aIn.Value);        
            aOut.Value = aIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
    }
}
