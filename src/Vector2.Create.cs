/*
 * Builds a Unity Vector2 from two float inputs as a visual logic block, echoes x and y to their
 * outputs, and sends any failure to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "Math/Vector2", ParentName = "Vector2 Create")]
	[VisualLogicBlockDescription("Vector2 Constructor\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - x (Single)\r\n - y (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - x (Single)\r\n - y (Single)\r\n - result (Instance of Vector2)\r\n - errorMessage (String)\r\n")]
    public class Vector2Constructor : LogicBlock
    {
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		[Parameter(VariableType.Instance, typeof(string), Name = "Error Message")]
		public Variable	errorMessage;
		
		public override void OnInitializeDefaultData()
		{       
			RegisterOutputTrigger( "Exit");
	        RegisterOutputTrigger( "Error");
		}
	    
	    [EntryTrigger]
		public void In()
		{
			try
			{
				// Each input is unboxed with (Single), which needs exactly a boxed float. A boxed
				// double or int throws InvalidCastException and null throws
				// NullReferenceException; both land in the catch, where xOut and yOut keep their
				// old values.
				result.Value = new Vector2((Single)xIn.Value,(Single)yIn.Value);
	
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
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
