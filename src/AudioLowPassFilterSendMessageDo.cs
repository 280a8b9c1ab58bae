/*
 * Wraps Unity's SendMessage on an AudioLowPassFilter as four visual logic blocks, one per argument
 * combination: value with options, value only, name only, and options only. Unlike a broadcast,
 * the call reaches only MonoBehaviours on the filter's own game object: if a child object has a
 * script with the named method, it is not called. Each In rejects a missing or wrongly typed
 * filter through "Error", otherwise sends the message, echoes its inputs to outputs and puts the
 * filter in result. No state is shared between blocks.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// All four blocks share one display name and category and are marked Obsolete; only the input
	/// set tells them apart.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so any non-filter value takes the error path.
		/// </summary>
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;

		/// <summary>
		/// Set only when the filter is missing; success does not clear it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;

		/// <summary>
		/// Holds the filter after a successful send, for chaining.
		/// </summary>
		public Variable result;

		/// <summary>
		/// In fires "Error" by name, so that registration must stay in step with the string used
		/// there.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioLowPassFilter AudioLowPassFilter = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			// A destroyed filter also compares equal to null under Unity's equality and ends up
			// here.
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Runs only after the null check, since calling on a null reference would throw. An
			// options input that is null or not a SendMessageOptions makes the cast throw, and
			// then no output is written and no trigger fires. With RequireReceiver, a method name
			// that no script on the object defines makes Unity log an error.
			AudioLowPassFilter.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);

			// Echoes are assigned after the call returns, so they exist only for a send that
			// completed.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Value without options: Unity's two-argument SendMessage uses RequireReceiver.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo1 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name="value")]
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
			AudioLowPassFilter AudioLowPassFilter = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The value reaches the receiver as an object, unchanged and possibly null.
			AudioLowPassFilter.SendMessage((string)methodNameIn.Value, valueIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-only variant; nothing is passed to the receiver and only the name is echoed.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo2 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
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
			AudioLowPassFilter AudioLowPassFilter = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Uses RequireReceiver, so a missing method on this object is logged, not thrown.
			AudioLowPassFilter.SendMessage((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Options without a value, so a graph can send a name-only message with DontRequireReceiver.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo3 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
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
			AudioLowPassFilter AudioLowPassFilter = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Same cast rule as the first block: the options input must hold a SendMessageOptions.
			AudioLowPassFilter.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			// Passing the options on lets a later block reuse the same receiver policy.
			optionsOut.Value = optionsIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
}
