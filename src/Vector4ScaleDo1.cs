/*
 * Multiplies the Vector4 in Vector4In component by component with scaleIn and writes the product
 * to result. Only scaleIn is echoed, to scaleOut, before ActivateTrigger and
 * ActivateCustomTriggers are called.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Do function

	[VisualLogicBlockAttribute ("Scale", "Math/Vector4", ParentName = "Vector4 Do")]
	[VisualLogicBlockDescriptionAttribute (@"Vector4.Scale()

Input parameters:
 - Vector4 Instance (Vector4)
 - scale (Vector4)

Output parameters:
 - scale (Vector4)
")]
	public class Vector4ScaleDo1 : LogicBlock
	{
		public Variable Vector4In;
		
		public Variable scaleIn;

		public Variable scaleOut;
		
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
		    // The unboxed struct is a local copy, so Scale changes it in place: (1, 2, 3, 4)
		    // scaled by (2, 0, 1, 0.5) gives (2, 0, 3, 2).
		    Vector4 Vector4Obj = (Vector4)Vector4In.Value;
			Vector4Obj.Scale((Vector4)scaleIn.Value);
			scaleOut.Value = scaleIn.Value;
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
