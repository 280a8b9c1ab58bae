/*
 * Multiplies two Vector4 values component by component and writes the product to result. It copies
 * both inputs to their outputs, then fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Vector4.Scale()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Vector4)
")]
    [VisualLogicBlock("Scale", "Math/Vector4", ParentName = "Vector4 Do")]
    public class Vector4ScaleDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        public Variable result;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            // Scale is not a dot product: (1,2,3,4) scaled by (2,2,2,2) gives (2,4,6,8), a Vector4
            // rather than a single number.
            result.Value = Vector4.Scale((Vector4)aIn.Value, (Vector4)bIn.Value);        
            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
    }
}
