/*
 * Reads a Rigidbody's angularVelocity into angularvelocityOut when In fires and takes the default
 * trigger. If the input holds no Rigidbody, it sets errorMessage and fires Error, leaving the
 * output unchanged.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return angularVelocity (Vector3) property of Rigidbody")]
	public class RigidbodyangularVelocityGet : LogicBlock
	{
		public Variable RigidbodyIn;
		#region Private Variables
		#region Output Variables
		public Variable angularvelocityOut;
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
			// A destroyed Rigidbody also compares equal to null through Unity's operator, so it
			// takes the error path.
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
				// Vector3 is a struct, so the output is a snapshot that later physics steps do not
				// update.
				angularvelocityOut.Value = tmpRigidbodyIn.angularVelocity;
				ActivateTrigger();
				return ;
			}
		}
	}
}
