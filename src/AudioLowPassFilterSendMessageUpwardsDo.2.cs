/*
 * Wraps Unity's SendMessageUpwards on an AudioLowPassFilter as three visual logic blocks: value
 * only, name only, and options only. The message goes to MonoBehaviours on the filter's game
 * object and then on each ancestor up to the root, so a script on a parent is reached but one on a
 * child is not. Each In rejects a missing filter through "Error", otherwise sends, echoes its
 * inputs and stores the filter in result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// Marked Obsolete like its siblings, and all three share one display name and category.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessageUpwards()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageUpwardsDo1 : LogicBlock
	{
		/// <summary>
		/// The as-cast turns any non-filter value into null, so it is rejected the same way as an
		/// empty input.
		/// </summary>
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

		/// <summary>
		/// "Error" here matches the name In fires when the filter is missing.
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
			// Destroyed components also compare equal to null under Unity's equality, so they take
			// this branch.
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity's two-argument overload uses RequireReceiver, so a name that no script on the
			// object or its ancestors defines is logged as an error.
			AudioLowPassFilter.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);

			// Set only after the call returns, so outputs reflect a completed send.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Name-only variant: no value reaches receivers and only the name is echoed.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessageUpwards()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageUpwardsDo2 : LogicBlock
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

			// Runs after the null guard, since a null target would throw.
			AudioLowPassFilter.SendMessageUpwards((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Options without a value, so a graph can climb the hierarchy with DontRequireReceiver.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.SendMessageUpwards()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageUpwardsDo3 : LogicBlock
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

			// The options input must hold a SendMessageOptions: a null or other type makes the
			// cast throw, and then no output is set and no trigger fires.
			AudioLowPassFilter.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			// Echoing the options lets a later block repeat the same receiver policy.
			optionsOut.Value = optionsIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
}
