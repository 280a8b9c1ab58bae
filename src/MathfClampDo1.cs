/*
 * Integer twin of the float Clamp block: In() casts all three inputs to int, clamps value into
 * min..max, stores it in result, passes the inputs through, then fires its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Clamp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription(@"Mathf.Clamp()

Input parameters:
 - value (Int32)
 - min (Int32)
 - max (Int32)

Output parameters:
 - value (Int32)
 - min (Int32)
 - max (Int32)
 - result (Int32)
")]
    public class MathfClampDo1 : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;
        
        public Variable minIn;
        public Variable minOut;
        
        public Variable maxIn;
        public Variable maxOut;
        
		/// <summary>
		/// Declared as int, so result carries an Int32 where the float Clamp block's carries a
		/// Single.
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
            // The int casts select Mathf's int overload: value -4 with min 0 and max 10 gives 0,
            // and value 15 gives 10.
            result.Value = Mathf.Clamp((int)valueIn.Value, (int)minIn.Value, (int)maxIn.Value);

            valueOut.Value = valueIn.Value;
            minOut.Value = minIn.Value;
            maxOut.Value = maxIn.Value;
            ActivateTrigger();

            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
