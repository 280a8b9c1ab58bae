/*
 * Reads the rigidbody property of a MonoBehaviour from the input variable and passes it on through
 * a Rigidbody output. In casts the input, sends Error with the message text when that yields null,
 * and otherwise fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return rigidbody (Rigidbody) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("rigidbody", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return rigidbody (Rigidbody) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourrigidbodyGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;     
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;     

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool check = true;
			UnityEngine.MonoBehaviour monoBehaviour;
			monoBehaviour = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
			// Null and wrong-type inputs both fail the `as` cast and end here as false.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// The output may still hold null if the property returns none.
				rigidbodyOut.Value = monoBehaviour.rigidbody;

				ActivateTrigger ();
			}
		}	
	}
}
