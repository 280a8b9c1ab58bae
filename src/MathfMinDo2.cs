/*
 * Integer version of the two-value Min block: In() casts aIn and bIn to int, stores the smaller in
 * result, passes both inputs through, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Min", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Min()

Input parameters:
 - a (Int32)
 - b (Int32)

Output parameters:
 - a (Int32)
 - b (Int32)
 - result (Int32)
")]
    public class MathfMinDo2 : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        
        public Variable bIn;
        public Variable bOut;
        
		/// <summary>
		/// Typed int, so result carries an Int32 rather than the Single of the float Min block.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // a -2 with b 7 gives -2; the int casts select Mathf's int overload.
            result.Value = Mathf.Min((int)aIn.Value, (int)bIn.Value);

            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            ActivateTrigger();

            // All outputs are set before this runs.
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
