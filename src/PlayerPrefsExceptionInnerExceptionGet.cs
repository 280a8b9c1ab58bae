/*
 * Publishes the InnerException of a PlayerPrefsException held in an input variable. In casts the
 * input; a real instance sends its inner exception to innerexceptionOut and fires the
 * argument-less trigger, while anything else writes an error text and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("InnerException", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return InnerException (Exception) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionInnerExceptionGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Exception), Name="InnerException")] 
		public Obvobex.Elrivik.Runtime.Variable innerexceptionOut;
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
			// A null input and a value of the wrong type both fail the as-cast the same way.
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			if(playerPrefsExceptionInValue != null)
			{
				// An exception built without an inner one yields null here, which is still passed
				// on as a success.
				innerexceptionOut.Value=((Exception)playerPrefsExceptionInValue).InnerException;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
