/*
 * Writes a new Source string into a PlayerPrefsException and passes the same instance on through
 * PlayerPrefsExceptionOut. In validates the instance, assigns the property, sets the output and
 * only then fires the argument-less trigger, so whatever runs next reads the updated object;
 * without an instance it writes an error text and fires Error.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Source", "UnityEngine/PlayerPrefsException", ParentName ="[Inherited] PlayerPrefsException Set")] 
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets Source (String) property of PlayerPrefsException")] 
	public class PlayerPrefsExceptionSourceSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable PlayerPrefsExceptionIn;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="Source")] 
		public Obvobex.Elrivik.Runtime.Variable SourceIn;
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
			
			// The explicit string cast on SourceIn passes null through but throws
			// InvalidCastException for any non-string value.
			if(playerPrefsExceptionInValue != null)
			{
				((Exception)playerPrefsExceptionInValue).Source=(System.String)SourceIn.Value;
				// Output and input share one reference.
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
