/*
 * Writes a bool from isKinematicIn to a Rigidbody's isKinematic and forwards the Rigidbody through
 * RigidbodyOut for chaining. Without a live Rigidbody input, the block sets errorMessage, fires
 * Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isKinematic", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets isKinematic (Boolean) property of Rigidbody")]
	public class RigidbodyisKinematicSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable isKinematicIn;
		#region Private Variables
		#region Output Variables
		public Variable RigidbodyOut;
		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion 
		#endregion
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool result=true;
			UnityEngine.Rigidbody tmpRigidbodyIn = (RigidbodyIn.Value as UnityEngine.Rigidbody);
			if (!(tmpRigidbodyIn != null))
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (!(tmpRigidbodyIn != null == result))
			{
				return;
			}
			else
			{
				// When true, forces and collisions no longer move the body. Only a boxed bool
				// unboxes here; anything else throws.
				tmpRigidbodyIn.isKinematic = (bool)isKinematicIn.Value;
				// The same reference goes out, so later blocks act on the body just changed.
				RigidbodyOut.Value = tmpRigidbodyIn;
				ActivateTrigger();
				return ;
			}
		}
	}
}
