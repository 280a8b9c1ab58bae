/*
 * Creates a new Microphone instance, hands it out through result and fires the no-argument
 * trigger. Any exception thrown inside the try is caught, including one raised while that trigger
 * is being activated. The caught exception is replaced by a fixed message in errorMessage and
 * control goes to Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Microphone", ParentName = "Microphone Create")]
    [VisualLogicBlockDescription(@"Microphone Constructor

Output parameters:
 - result (Instance of Microphone)
 - errorMessage (String)
")]
    public class MicrophoneConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;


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
                
result.Value = new UnityEngine.Microphone();
                ActivateTrigger();
            }
            catch (Exception)
            {
// The exception object is discarded, so its type and text never reach the graph.
errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
