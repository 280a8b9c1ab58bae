/*
 * Reads the TargetSite of a PlayerPrefsException, the MethodBase of the method that threw it, into
 * targetsiteOut. In casts the input; on success it fires the argument-less trigger, otherwise it
 * writes an error text and fires Error.
 */
using System;
using UnityEngine;
using System.Reflection;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("TargetSite", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return TargetSite (MethodBase) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionTargetSiteGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(MethodBase), Name="TargetSite")] 
		public Obvobex.Elrivik.Runtime.Variable targetsiteOut;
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
			// Any input that is not a PlayerPrefsException, null included, ends on the Error path.
			var playerPrefsExceptionInValue = PlayerPrefsExceptionIn.Value as PlayerPrefsException;
			
			if(playerPrefsExceptionInValue != null)
			{
				// For an exception that was never thrown TargetSite is null, and that null is
				// passed on as a success.
				targetsiteOut.Value=((Exception)playerPrefsExceptionInValue).TargetSite;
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
