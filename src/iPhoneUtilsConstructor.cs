/*
 * Constructs an iPhoneUtils object into result and continues the flow; an exception during
 * construction sets a fixed message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/iPhoneUtils", ParentName = "iPhoneUtils Create")]
    [VisualLogicBlockDescription(@"iPhoneUtils Constructor

Output parameters:
 - result (Instance of iPhoneUtils)
 - errorMessage (String)
")]
    public class iPhoneUtilsConstructor : LogicBlock
    {
        public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			// The catch takes every exception type, including any thrown by the ActivateTrigger
			// call inside the try.
			try
			{
				result.Value = new UnityEngine.iPhoneUtils();
				ActivateTrigger();
			} catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
        }
    }
}
