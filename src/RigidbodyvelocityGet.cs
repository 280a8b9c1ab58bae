/*
 * Reads a Rigidbody's velocity into velocityOut when In fires and takes the default trigger. If
 * the input is empty, not a Rigidbody or a destroyed component, the block sets errorMessage and
 * fires Error, and velocityOut keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return velocity (Vector3) property of Rigidbody")]
	public class RigidbodyvelocityGet : LogicBlock
	{
		public Variable RigidbodyIn;
		#region Private Variables
		#region Output Variables
		/// <summary>
		/// Declared as a Vector3 output named velocity, so the block exposes it with that type and
		/// name.
		/// </summary>
		[Parameter(VariableType.OutputVariable, typeof(UnityEngine.Vector3), Name = "velocity")]
		public Variable velocityOut;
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
				// Vector3 is a struct, so this stores a copy taken now; later physics steps do not
				// change it.
				velocityOut.Value = tmpRigidbodyIn.velocity;
				ActivateTrigger();
				return ;
			}
		}
	}
}
