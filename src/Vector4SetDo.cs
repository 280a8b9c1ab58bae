/*
 * Overwrites all four components of a copy of the Vector4 in Vector4In with new_x, new_y, new_z
 * and new_w, then writes that vector to result. It echoes the four new values to their outputs and
 * calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Set", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Set()

Input parameters:
 - Vector4 Instance (Vector4)
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)

Output parameters:
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)
")]
	public class Vector4SetDo : LogicBlock
	{
		public Variable Vector4In;
		
		[ParameterAttribute (VariableType.In, typeof (float), Name = "new_x")]
		public Variable new_xIn;
		
		[ParameterAttribute (VariableType.Out, typeof (float), Name = "new_x")]
		public Variable new_xOut;
		
		[ParameterAttribute (VariableType.In, typeof (float), Name = "new_y")]
		public Variable new_yIn;

		[ParameterAttribute (VariableType.Out, typeof (float), Name = "new_y")]
		public Variable new_yOut;
		
		[ParameterAttribute (VariableType.In, typeof (float), Name = "new_z")]
		public Variable new_zIn;
		
		[ParameterAttribute (VariableType.Out, typeof (float), Name = "new_z")]
		public Variable new_zOut;
		
		public Variable new_wIn;

		public Variable new_wOut;
		
		public Variable result;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
		    // Vector4In must still unbox to a Vector4, but Set replaces every component, so none
		    // of its old values reach result. New values 1, 2, 3 and 4 yield (1, 2, 3, 4) whatever
		    // the input held.
		    Vector4 Vector4Obj = (Vector4)Vector4In.Value;
			// Each new value must be a boxed float; a failed unboxing throws before any output or
			// result is written.
			Vector4Obj.Set((float)new_xIn.Value, (float)new_yIn.Value, (float)new_zIn.Value, (float)new_wIn.Value);
			new_xOut.Value = new_xIn.Value;
			new_yOut.Value = new_yIn.Value;
			new_zOut.Value = new_zIn.Value;
			new_wOut.Value = new_wIn.Value;
			result.Value = Vector4Obj;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		#endregion
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	#endregion

}
