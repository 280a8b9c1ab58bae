/*
 * Creates a UnityEngine.Ping for the address in addressIn, publishes it to result and echoes the
 * address. If anything in the try block throws, it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Ping Constructor
	/// 
	/// Input parameters:
	/// - address (String)
	/// 
	/// Output parameters:
	/// - address (String)
	/// - result (Instance of Ping)
	/// - errorMessage (String)
	/// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Ping", ParentName = "Ping Create")]
	[VisualLogicBlockDescription(@"Ping Constructor

Input parameters:
 - address (String)

Output parameters:
 - address (String)
 - result (Instance of Ping)
 - errorMessage (String)
")]
    public class PingConstructor : LogicBlock
    {
		public Variable addressIn;
		public Variable addressOut;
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
				// A non-string address throws InvalidCastException here and is caught below;
				// addressOut is set only after construction succeeds.
				result.Value = new Ping((string)addressIn.Value);
				addressOut.Value = addressIn.Value;

                // Because this call is inside the try, an exception it raises also ends in the
                // Error trigger.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
                return;
            }
        }
    }

}
