/*
 * Reads the useGUILayout flag of a MonoBehaviour from the input variable and writes it to an
 * output. In casts the input, sends Error with a message when the cast yields null, and otherwise
 * fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return useGUILayout (Boolean) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("useGUILayout", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return useGUILayout (Boolean) property of MonoBehaviour")]
	public class MonoBehaviouruseGUILayoutGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		public Variable useguilayoutOut;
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
			// A Value that is null or not a MonoBehaviour makes this false.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// The Boolean result is boxed into the output Value.
				useguilayoutOut.Value = monoBehaviour.useGUILayout;

				ActivateTrigger ();
			}
		}	
	}
}
