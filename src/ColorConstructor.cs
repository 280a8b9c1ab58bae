/*
 * Builds a UnityEngine.Color from four float inputs for red, green, blue and alpha and writes it
 * to result, echoing each input to its matching output. Any exception during construction is
 * caught and turned into an error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Color", ParentName = "Color Create")]
    [VisualLogicBlockDescription("Color Constructor\r\n\r\nInput parameters:\r\n - r (Single)\r\n - g (Single)\r\n - b (Single)\r\n - a (Single)\r\n\r\nOutput parameters:\r\n - r (Single)\r\n - g (Single)\r\n - b (Single)\r\n - a (Single)\r\n - result (Instance of Color)\r\n - errorMessage (String)\r\n")]
    public class ColorConstructor : LogicBlock
    {
			public Variable rIn;
			public Variable rOut;
			public Variable gIn;
			public Variable gOut;
			public Variable bIn;
			public Variable bOut;
			public Variable aIn;
			public Variable aOut;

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
				// Each input is unboxed as float, so a boxed double or int throws and control
				// jumps to the catch before result or any output is written. Values are not
				// clamped: an r of 2 stays 2.
				result.Value = new UnityEngine.Color((float)rIn.Value, (float)gIn.Value, (float)bIn.Value, (float)aIn.Value);
                rOut.Value = rIn.Value;
                gOut.Value = gIn.Value;
                bOut.Value = bIn.Value;
                aOut.Value = aIn.Value;
                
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
