/*
 * Assigns a Vector3 from velocityIn to a Rigidbody's velocity and forwards the Rigidbody through
 * RigidbodyOut for chaining. Without a live Rigidbody input, the block sets errorMessage, fires
 * Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets velocity (Vector3) property of Rigidbody")]
	public class RigidbodyvelocitySet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable velocityIn;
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
				// The whole velocity vector is replaced at once. The unboxing cast requires a
				// boxed Vector3 and throws on any other value.
				tmpRigidbodyIn.velocity = (UnityEngine.Vector3)velocityIn.Value;
				// Passing the same object on lets later blocks act on the body just moved.
				RigidbodyOut.Value = tmpRigidbodyIn;
				ActivateTrigger();
				return ;
			}
		}
	}
}
