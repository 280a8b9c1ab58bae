/*
 * Creates a new SplatPrototype with its parameterless constructor and publishes it to result. If
 * anything in the try block throws, it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// SplatPrototype Constructor
	/// 
	/// Output parameters:
	/// - result (Instance of SplatPrototype)
	/// - errorMessage (String)
	/// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Create")]
	[VisualLogicBlockDescription(@"SplatPrototype Constructor

Output parameters:
 - result (Instance of SplatPrototype)
 - errorMessage (String)
")]
    public class SplatPrototypeConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
				result.Value = new SplatPrototype();

                // Sitting inside the try, this call routes any exception it raises to the Error
                // trigger too.
                ActivateTrigger();
            }
            catch
            {
                // Every exception type lands here and only the fixed message is kept.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
                return;
            }
        }
    }

}
