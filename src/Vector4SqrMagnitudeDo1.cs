/*
 * Stores the squared length of the Vector4 in Vector4In into result through the instance method,
 * then calls ActivateTrigger followed by ActivateCustomTriggers. Unlike the aIn variant, it echoes
 * no input.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("SqrMagnitude", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.SqrMagnitude()

Input parameters:
 - Vector4 Instance (Vector4)

Output parameters:
 - result (Single)
")]
	public class Vector4SqrMagnitudeDo1 : LogicBlock
	{
		public Variable Vector4In;
		
		[ParameterAttribute (VariableType.Out, typeof (float), Name = "result")]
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
		    // Unboxing throws on a null or non-Vector4 input. For (3, 0, 4, 0) the result is 9 +
		    // 16 = 25.
		    Vector4 Vector4Obj = (Vector4)Vector4In.Value;
			result.Value = Vector4Obj.SqrMagnitude ();
			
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
