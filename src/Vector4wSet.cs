/*
 * Produces a copy of a Vector4 with w replaced, writes it to Vector4Out and fires the default and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets w (Single) field of Vector4")]
    [VisualLogicBlock("w", "Math/Vector4", ParentName = "Vector4 Set")]
    public class Vector4wSet : LogicBlock
    {
		public Variable Vector4In;
		public Variable wIn;
		public Variable Vector4Out;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Vector4 is a struct, so this unbox makes a copy and Vector4In keeps its old value.
			Vector4 Vector4Value = (Vector4)Vector4In.Value;
			// wIn must be a boxed float; a double or int throws.
			Vector4Value.w = (float)wIn.Value;

			Vector4Out.Value = Vector4Value;

			ActivateTrigger();
            ActivateCustomTriggers();
		}
       public override bool GetUseCustomTriggers()
    	{
            return true;
    	}
    }
}
