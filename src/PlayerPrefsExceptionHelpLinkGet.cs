/*
 * Publishes the HelpLink string of a PlayerPrefsException. In casts the input; a real instance
 * sends HelpLink to helplinkOut and fires the argument-less trigger, anything else writes an error
 * text and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HelpLink", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return HelpLink (String) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionHelpLinkGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="HelpLink")] 
		public Obvobex.Elrivik.Runtime.Variable helplinkOut;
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
			// The as-cast gives null for a missing input and for any non-PlayerPrefsException
			// value alike.
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			if(playerPrefsExceptionInValue != null)
			{
				// HelpLink may itself be null when none was set; that null is passed on and still
				// counts as success.
				helplinkOut.Value=((Exception)playerPrefsExceptionInValue).HelpLink;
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
