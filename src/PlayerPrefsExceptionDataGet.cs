/*
 * Exposes the Data dictionary of a PlayerPrefsException held in an input variable. In casts the
 * untyped input; on success it writes the dictionary to dataOut and fires the argument-less
 * trigger, otherwise it writes an error text and fires Error.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Data", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Get")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return Data (IDictionary) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionDataGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Holds the exception to read; a value of any other type also makes the as-cast yield null
		/// and takes the Error path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(IDictionary), Name="Data")] 
		public Obvobex.Elrivik.Runtime.Variable dataOut;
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
			
			if(playerPrefsExceptionInValue != null)
			{
				dataOut.Value=((Exception)playerPrefsExceptionInValue).Data;
				ActivateTrigger();
			}
			else
			{
				// dataOut is not written on this path, so it keeps any value from an earlier run.
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
