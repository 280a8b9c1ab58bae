/*
 * Creates a WaitForSeconds from a float input. In builds the object, echoes seconds to secondsOut
 * and fires the no-argument trigger. Any exception in that sequence is caught: a fixed text is
 * written to errorMessage and the Error trigger fires instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescription("WaitForSeconds Constructor\r\n\r\nInput parameters:\r\n - seconds (Single)\r\n\r\nOutput parameters:\r\n - seconds (Single)\r\n - result (Instance of WaitForSeconds)\r\n - errorMessage (String)\r\n")]
        [VisualLogicBlock("Instance", "UnityEngine/WaitForSeconds", ParentName = "WaitForSeconds Create")]
        public class WaitForSecondsConstructor : LogicBlock
	{
                /// <summary>
                /// Does nothing; the block's data lives in the Parameter fields below.
                /// </summary>
                public WaitForSecondsConstructor()
		{}

                [Parameter(VariableType.Input, typeof(float), Name="seconds")]
		public Variable secondsIn;

                [Parameter(VariableType.Output, typeof(float), Name="seconds")]
		public Variable secondsOut;

                [Parameter(VariableType.Output, typeof(WaitForSeconds), Name="result")]
		public Variable result;

                [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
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
			// If the cast or the constructor throws, neither result nor secondsOut is written, so
			// both keep their earlier values. With seconds 2.5, result gets a WaitForSeconds built
			// from 2.5 and secondsOut repeats 2.5.
			result.Value = new WaitForSeconds((float)secondsIn.Value);
			secondsOut.Value = secondsIn.Value;
                        // This call sits inside the try, so an exception raised from here is also
                        // reported through Error, after the outputs were already set.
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
