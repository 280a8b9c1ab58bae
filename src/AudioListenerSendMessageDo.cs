/*
 * Three blocks wrap SendMessage on an AudioListener, differing only in which arguments they pass:
 * name, value and options; name and value; or name alone. Each checks the listener input first,
 * routes a missing one to the Error trigger with a message, then calls SendMessage, echoes its
 * named inputs to the matching outputs, puts the listener itself into result and fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessage()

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
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	public class AudioListenerSendMessageDo : LogicBlock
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
		/// Not a declared parameter like the fields above; In fills it with the listener instance,
		/// since SendMessage returns nothing.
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
			// Failing the as-cast or Unity's null check, including for a destroyed listener,
			// leaves every output from the previous run in place.
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the named method on every MonoBehaviour of the listener's GameObject
			// synchronously, so receivers have finished before the outputs below are written; the
			// options value decides whether a missing receiver is logged as an error. The options
			// cast unboxes, so a null options input throws before the message is sent.
			instance.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageDo

	/// <summary>
	/// Overload without options, so Unity applies its default of requiring a receiver.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class AudioListenerSendMessageDo1 : LogicBlock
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
			// valueIn reaches each receiver as its single argument.
			instance.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageDo1

	/// <summary>
	/// Name-only overload: receivers are called without an argument, and a receiver is still
	/// required.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class AudioListenerSendMessageDo2 : LogicBlock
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
			instance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result still receives the instance, so this block's outputs match the two overloads
			// above apart from the missing value and options.
			result.Value = instance;
			ActivateTrigger();
		}
	} // end of class AudioListenerSendMessageDo2

} // end of namespace
