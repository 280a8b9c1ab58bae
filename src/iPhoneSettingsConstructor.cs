/*
 * Creates a new iPhoneSettings object and stores it in result, firing Error with a fixed message
 * if the construction throws.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/iPhoneSettings", ParentName = "iPhoneSettings Create")]
    [VisualLogicBlockDescription(@"iPhoneSettings Constructor

Output parameters:
 - result (Instance of iPhoneSettings)
 - errorMessage (String)
")]
    public class iPhoneSettingsConstructor : LogicBlock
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
			// ActivateTrigger is inside the try, so any exception it throws also lands in the
			// catch and is reported as a creation error.
			try
			{
				result.Value = new UnityEngine.iPhoneSettings();
				ActivateTrigger();
			} catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
        }
    }
}
