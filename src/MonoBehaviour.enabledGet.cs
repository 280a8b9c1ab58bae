/*
 * Reads the enabled flag of a MonoBehaviour from the input variable and writes it to a Boolean
 * output. In casts the input, sends Error with a message when the cast yields null, and otherwise
 * fills the output before firing the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return enabled (Boolean) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("enabled", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return enabled (Boolean) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourenabledGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledOut;     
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
			// isnull holds true for a usable MonoBehaviour, so false leads to Error.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// The bool is boxed into the output Value.
				enabledOut.Value = monoBehaviour.enabled;

				ActivateTrigger ();
			}
		}	
	}
}
