/*
 * Reads the animation property of a MonoBehaviour from the block's input variable and passes it
 * on. Each call to In casts the input, sends Error with a message when the cast gives null, and
 * otherwise fills the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return animation (Animation) property of MonoBehaviour
	///</summary>
	
	[VisualLogicBlock ("animation", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return animation (Animation) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviouranimationGet : LogicBlock 
	{
		public Variable MonoBehaviourIn;
		[Parameter (VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;     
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
			// isnull is true when the cast succeeded, so a null Value or a non-MonoBehaviour
			// object takes the Error branch.
			bool isnull = monoBehaviour != null;
			if(!isnull)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else if(isnull == check)
			{
			
				// The component reference is stored as-is and may itself be null.
				animationOut.Value = monoBehaviour.animation;

				ActivateTrigger ();
			}
		}	
	}
}
