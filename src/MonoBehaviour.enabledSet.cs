/*
 * Sets the enabled flag on a MonoBehaviour from a Boolean input and hands the same object back on
 * an output. In casts the input, reports Error when the cast yields null, and otherwise assigns
 * the flag, fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Sets enabled (Boolean) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("enabled", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set")]
	[VisualLogicBlockDescription ("Sets enabled (Boolean) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourenabledSet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.In, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;
		public Variable MonoBehaviourOut;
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
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// enabledIn.Value must hold a boxed bool, since a null or other type makes this
				// unboxing cast throw.
				monoBehaviour.enabled = (System.Boolean)enabledIn.Value;

				// The output is filled after the assignment, so downstream blocks get the object
				// with the new flag.
				MonoBehaviourOut.Value = monoBehaviour;

				ActivateTrigger ();
			}
		}	
	}
}
