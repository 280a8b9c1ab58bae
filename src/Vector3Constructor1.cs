/*
 * Builds a Vector3 from two float inputs inside a try block. On success it sets result, echoes x
 * and y, and calls ActivateTrigger with no name. On any exception it sets errorMessage and fires
 * the "Error" trigger registered alongside "Exit".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("Instance", "Math/Vector3", ParentName = "Vector3 Create")]
	[VisualLogicBlockDescription(
	@"Vector3 Constructor

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Instance of Vector3)
 - errorMessage (String)
")]
	public class Vector3Constructor1 : LogicBlock
	{
		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// http://docs.unity3d.com/ScriptReference/Vector3.ctor.html
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The two-argument constructor sets z to 0, so x=1 and y=2 give (1, 2, 0). A
				// failed cast here skips the echoes, so xOut and yOut keep their previous values.
				result.Value = new Vector3((float)xIn.Value, (float)yIn.Value);
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				this.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
