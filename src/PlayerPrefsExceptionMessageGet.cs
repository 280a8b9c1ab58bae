/*
 * Reads the Message text of a PlayerPrefsException. In casts the input; on success the text goes
 * to messageOut before the argument-less trigger fires, and on failure an error text goes to
 * errorMessage before Error fires.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Message", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return Message (String) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionMessageGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Message")] 
		public Obvobex.Elrivik.Runtime.Variable messageOut;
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
			// Any value that is not a PlayerPrefsException, not only null, takes the Error path.
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			if(playerPrefsExceptionInValue != null)
			{
				messageOut.Value=((Exception)playerPrefsExceptionInValue).Message;
				ActivateTrigger();
			}
			else
			{
				// messageOut is not touched here and may keep an earlier value.
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
