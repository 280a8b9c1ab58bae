/*
 * Scales the Vector4 in Vector4In to unit length and stores it in result. It then calls
 * ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Normalize", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Normalize()

Input parameters:
 - Vector4 Instance (Vector4)

")]
	public class Vector4NormalizeDo1 : LogicBlock
	{
		public Variable Vector4In;
		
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
		    // Vector4 is a struct, so unboxing makes a local copy and Normalize changes only that
		    // copy. For example, (0, 3, 0, 4) becomes (0, 0.6, 0, 0.8).
		    Vector4 Vector4Obj = (Vector4)Vector4In.Value;
			Vector4Obj.Normalize();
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
