/*
 * Calls GetBaseException on a PlayerPrefsException taken from an input variable and publishes the
 * returned exception in result. In checks the input first and returns early on failure, so the
 * call is made only on a real instance; success fills result and fires the argument-less trigger,
 * failure fills errorMessage and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetBaseException", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Do")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("PlayerPrefsException.GetBaseException()\r\n\r\nInput parameters:\r\n - PlayerPrefsException Instance (PlayerPrefsException)\r\n\r\nOutput parameters:\r\n - result (Exception)\r\n")] 
	public class PlayerPrefsExceptionGetBaseExceptionDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")] 
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Exception), Name="result")] 
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()] 
		public void In()
		{
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			// A null input and a value of another type both land here, because the as-cast turns a
			// type mismatch into null.
			if(playerPrefsExceptionInValue == null) {
				errorMessage.Value = "PlayerPrefsException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetBaseException returns the innermost exception of the InnerException chain; with
			// no inner exception it returns the same instance that came in.
			result.Value=((Exception)playerPrefsExceptionInValue).GetBaseException();
			ActivateTrigger();
		}

	}

}
