/*
 * Wraps the float Mathf.Clamp: In() limits valueIn to the range minIn..maxIn, writes that to
 * result, copies all three inputs to their outputs, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Clamp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Clamp()

Input parameters:
 - value (Single)
 - min (Single)
 - max (Single)

Output parameters:
 - value (Single)
 - min (Single)
 - max (Single)
 - result (Single)
")]
    public class MathfClampDo : LogicBlock
    {
		/// <summary>
		/// valueIn and valueOut share the display name "value"; only the VariableType in each
		/// attribute tells them apart.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "value")]
        public Variable valueIn;
		[Parameter(VariableType.Output, typeof(float), Name = "value")]
        public Variable valueOut;
        
        public Variable minIn;
        public Variable minOut;
        
        public Variable maxIn;
        public Variable maxOut;
        
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Value 12 with min 0 and max 10 gives 10, value -3 gives 0, and value 4 stays 4.
            result.Value = Mathf.Clamp((float)valueIn.Value, (float)minIn.Value, (float)maxIn.Value);

            valueOut.Value = valueIn.Value;
            minOut.Value = minIn.Value;
            maxOut.Value = maxIn.Value;
            // All four outputs are written before the triggers fire, so they hold this call's
            // values.
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
