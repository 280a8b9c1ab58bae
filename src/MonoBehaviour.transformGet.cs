/*
 * Reads the transform property of a MonoBehaviour from the input variable and passes it on through
 * a Transform output. In casts the input, sends Error with a message when that yields null, and
 * otherwise fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return transform (Transform) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("transform", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return transform (Transform) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourtransformGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;     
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
			// isnull is true for a usable input, so the Error path runs when it is false.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// Only this branch writes transformOut, so on Error its previous value stays in
				// place.
				transformOut.Value = monoBehaviour.transform;

				ActivateTrigger ();
			}
		}	
	}
}
