/*
 * Reads the Source string of a PlayerPrefsException and writes it to sourceOut. In casts the input
 * first; a real instance leads to the argument-less trigger, anything else writes an error text
 * and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Source", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return Source (String) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionSourceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Source")] 
		public Obvobex.Elrivik.Runtime.Variable sourceOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()] 
		public void In()
		{
			// The as-cast turns both null and a mismatched type into null, so the check below
			// covers both.
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			if(playerPrefsExceptionInValue != null)
			{
				sourceOut.Value=((Exception)playerPrefsExceptionInValue).Source;
				ActivateTrigger();
			}
			else
			{
				// sourceOut is left as it was on this path.
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
