/*
 * Holds three blocks that build a Vector4 from four, three or two float inputs. Each block unboxes
 * its inputs, stores the new vector in result and copies every input to its matching output so
 * later blocks can reuse the values. It then calls ActivateTrigger with no argument. Any exception
 * inside the try block, such as an input that is not a boxed float, sends the block to Error with
 * one fixed message instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region V-Constructor

	[VisualLogicBlockAttribute ("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
	public class Vector4Constructor : LogicBlock
	{
		public Variable xIn;
		
		public Variable xOut;
		
		public Variable yIn;

		public Variable yOut;
		
		public Variable zIn;
		
		public Variable zOut;
		
		public Variable wIn;
		
		public Variable wOut;
		
		public Variable result;
		
		[ParameterAttribute (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			try {
				// Unboxing needs each input to hold exactly a float. An int or double throws and
				// is caught below, and result is then left unwritten because the assignment never
				// completes.
				result.Value = new Vector4((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (float)wIn.Value);
				// The pass-through outputs are written only after the vector is built, so on a
				// failed unboxing none of them change.
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				zOut.Value = zIn.Value;
				wOut.Value = wIn.Value;
				ActivateTrigger ();
			}
			catch {
				// The exception is dropped, so the message does not say which input failed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}

		#endregion
	}

	#endregion

	#region V-Constructor

	[VisualLogicBlockAttribute ("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
	public class Vector4Constructor1 : LogicBlock
	{
		public Variable xIn;
		
		public Variable xOut;
		
		public Variable yIn;

		public Variable yOut;
		
		public Variable zIn;
		
		public Variable zOut;
		
		public Variable result;
		
		[ParameterAttribute (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			try {
				// The three-argument Vector4 constructor sets w to 0, so inputs 1, 2 and 3 give
				// (1, 2, 3, 0).
				result.Value = new Vector4((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				zOut.Value = zIn.Value;
				ActivateTrigger ();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}

		#endregion
	}

	#endregion

	#region V-Constructor

	[VisualLogicBlockAttribute ("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
	public class Vector4Constructor2 : LogicBlock
	{
		public Variable xIn;
		
		public Variable xOut;
		
		public Variable yIn;

		public Variable yOut;
		
		public Variable result;
		
		[ParameterAttribute (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			try {
				// With only x and y, both z and w are set to 0: inputs 1.5 and -2 give (1.5, -2,
				// 0, 0).
				result.Value = new Vector4((float)xIn.Value, (float)yIn.Value);
				xOut.Value = xIn.Value;
				yOut.Value = yIn.Value;
				ActivateTrigger ();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}

		#endregion
	}

	#endregion

}
