/*
 * Assigns a new HelpLink to a PlayerPrefsException and hands the same instance on through
 * PlayerPrefsExceptionOut. In checks the instance, writes the property, then sets the output
 * before firing the argument-less trigger, so whatever runs on that trigger sees the changed
 * object; a missing instance writes an error text and fires Error instead.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HelpLink", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Set")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets HelpLink (String) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionHelpLinkSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="HelpLink")] 
		public Obvobex.Elrivik.Runtime.Variable HelpLinkIn;
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionOut;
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
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			// The explicit string cast on HelpLinkIn lets null through but throws
			// InvalidCastException for a value of another type, so that input must hold a string
			// or nothing.
			if(playerPrefsExceptionInValue != null)
			{
				((Exception)playerPrefsExceptionInValue).HelpLink=(System.String)HelpLinkIn.Value;
				// The output gets the same reference as the input, so the change is visible
				// through both.
				PlayerPrefsExceptionOut.Value = playerPrefsExceptionInValue;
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
