/*
 * Builds an opaque UnityEngine.Color from red, green and blue float inputs, since Unity's
 * three-argument constructor sets alpha to 1, and echoes each input to its output. Any exception
 * is caught and reported through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Color", ParentName = "Color Create")]
    [VisualLogicBlockDescription("Color Constructor\r\n\r\nInput parameters:\r\n - r (Single)\r\n - g (Single)\r\n - b (Single)\r\n\r\nOutput parameters:\r\n - r (Single)\r\n - g (Single)\r\n - b (Single)\r\n - result (Instance of Color)\r\n - errorMessage (String)\r\n")]
    public class ColorConstructor1 : LogicBlock
    {
			public Variable rIn;
			public Variable rOut;
			public Variable gIn;
			public Variable gOut;
			public Variable bIn;
			public Variable bOut;

        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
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
				// All three unboxing casts run before the assignment, so a non-float input throws
				// here and leaves result and the outputs unchanged. Example: 1, 0.5, 0 gives (1,
				// 0.5, 0, 1).
				result.Value = new UnityEngine.Color((float)rIn.Value, (float)gIn.Value, (float)bIn.Value);
                rOut.Value = rIn.Value;
                gOut.Value = gIn.Value;
                bOut.Value = bIn.Value;
                
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
