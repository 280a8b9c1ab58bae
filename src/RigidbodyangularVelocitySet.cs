/*
 * Assigns a Vector3 from angularVelocityIn to a Rigidbody's angularVelocity and forwards that
 * Rigidbody through RigidbodyOut for chaining. Without a Rigidbody input it only sets errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets angularVelocity (Vector3) property of Rigidbody")]
	public class RigidbodyangularVelocitySet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable angularVelocityIn;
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
				// All three axes are replaced at once. The unboxing cast needs a boxed Vector3 and
				// throws on anything else rather than going to Error.
				tmpRigidbodyIn.angularVelocity = (UnityEngine.Vector3)angularVelocityIn.Value;
				// Forwarding the same object lets the next block keep working on this body.
				RigidbodyOut.Value = tmpRigidbodyIn;
				ActivateTrigger();
				return ;
			}
		}
	}
}
