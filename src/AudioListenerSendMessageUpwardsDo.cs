/*
 * Four blocks wrap SendMessageUpwards on an AudioListener, one per argument combination: name,
 * value and options; name and value; name only; name and options. In each, In validates the
 * listener input, reports a missing one through errorMessage and the Error trigger and returns, or
 * else sends the message, copies each named input to the output of the same name, stores the
 * listener in result and fires the default trigger. Sharing the menu name and parent, the blocks
 * are told apart by their parameter lists.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	public class AudioListenerSendMessageUpwardsDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Carries no Parameter attribute; after a successful call it holds the listener instance,
		/// as SendMessageUpwards has no return value.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null, non-listener or destroyed listener all end here, since as returns null for
			// the wrong type and Unity's == treats destroyed objects as null; the early return
			// leaves earlier output values untouched.
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the method on every MonoBehaviour of the listener's GameObject and then
			// of each ancestor up to the root, finishing before the echo below; the options value
			// controls whether finding no receiver is reported.
			instance.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// Inputs are echoed only after the call, so a cast that throws above leaves the
			// outputs unchanged.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageUpwardsDo

	/// <summary>
	/// Drops the options input; Unity then requires a receiver by default.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class AudioListenerSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The value input is handed as the argument to every receiver found on the way up.
			instance.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageUpwardsDo1

	/// <summary>
	/// Name-only variant: nothing but the method name is passed and echoed.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioListenerSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers on the GameObject and its ancestors are called without an argument.
			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageUpwardsDo2

	/// <summary>
	/// Name plus options with no value, so DontRequireReceiver can silence the missing-receiver
	/// error without passing an argument.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class AudioListenerSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// (SendMessageOptions) unboxes the input; a null or differently typed options value
			// throws before the message is sent.
			instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// As in the other variants, result is set to the listener only on success.
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageUpwardsDo3

} // end of namespace
