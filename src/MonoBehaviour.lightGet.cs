/*
 * Reads the light property of a MonoBehaviour from the input variable and passes it on through a
 * Light output. In casts the input, sends Error with a message when that yields null, and
 * otherwise fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return light (Light) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("light", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return light (Light) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourlightGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;     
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
			// True only when the cast produced a MonoBehaviour, and the else branch below runs
			// only in that case because check is always true.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				lightOut.Value = monoBehaviour.light;

				ActivateTrigger ();
			}
		}	
	}
}
