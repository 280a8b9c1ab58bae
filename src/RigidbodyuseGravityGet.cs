/*
 * Reads a Rigidbody's useGravity flag into usegravityOut when In fires and takes the default
 * trigger. An empty, destroyed or non-Rigidbody input sets errorMessage and fires Error, leaving
 * the output unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useGravity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return useGravity (Boolean) property of Rigidbody")]
	public class RigidbodyuseGravityGet : LogicBlock
	{
		public Variable RigidbodyIn;
		#region Private Variables
		#region Output Variables
		public Variable usegravityOut;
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
			// A destroyed Rigidbody also compares equal to null through Unity's operator, so it is
			// treated like a missing one.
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
				// Written before the trigger so blocks after it see the flag.
				usegravityOut.Value = tmpRigidbodyIn.useGravity;
				ActivateTrigger();
				return ;
			}
		}
	}
}
