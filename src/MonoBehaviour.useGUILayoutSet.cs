/*
 * Sets the useGUILayout flag on a MonoBehaviour and hands the same object back on an output. In
 * casts the input, reports Error with a message when that yields null, and otherwise assigns the
 * flag, writes the object out and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Sets useGUILayout (Boolean) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("useGUILayout", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Set")]
	[VisualLogicBlockDescription ("Sets useGUILayout (Boolean) property of MonoBehaviour")]
	public class MonoBehaviouruseGUILayoutSet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		public Variable useGUILayoutIn;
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
			
				// useGUILayoutIn.Value must be a boxed bool, because null or another type makes
				// this unboxing cast throw.
				monoBehaviour.useGUILayout = (System.Boolean)useGUILayoutIn.Value;

				// Written after the assignment, so the output reflects the new flag.
				MonoBehaviourOut.Value = monoBehaviour;

				ActivateTrigger ();
			}
		}	
	}
}
