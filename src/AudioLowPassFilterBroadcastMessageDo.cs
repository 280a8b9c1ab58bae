/*
 * Wraps Unity's BroadcastMessage on an AudioLowPassFilter as four visual logic blocks, one per
 * argument combination: value with options, value only, name only, and options only. Each block's
 * In entry reads its input variables and fires "Error" with a message when no filter is supplied.
 * Otherwise it broadcasts the named method to every MonoBehaviour on the filter's game object and
 * its children. It then copies each input to the matching output and stores the filter in result,
 * so a later block can keep working on the same component. The blocks share no state.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// Every class here carries Obsolete, so C# code that names one gets a compiler warning; all
	/// four register the same display name and category and differ only in the inputs they expose.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.BroadcastMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// In reads this with an as-cast, so a value that is not an AudioLowPassFilter, such as a
		/// GameObject, is handled exactly like a missing one.
		/// </summary>
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;

		/// <summary>
		/// Written only on the failure path; a successful run leaves whatever it held before.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;

		/// <summary>
		/// Receives the same filter instance after a successful broadcast, so a later block can
		/// chain on it.
		/// </summary>
		public Variable result;

		/// <summary>
		/// "Error" registered here must match the string In passes to ActivateTrigger on failure.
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
			// Unity's overloaded equality also reports a destroyed component as null, so a filter
			// destroyed earlier in the graph lands here with the same message.
			if(AudioLowPassFilter == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the broadcast off a null target and leaves every output
				// unset.
				return;
			}

			// The string cast accepts null, but the options cast throws if the input holds null or
			// anything other than a SendMessageOptions; the exception then skips every output and
			// the trigger below. With RequireReceiver and no matching method, Unity logs an error
			// rather than throwing.
			AudioLowPassFilter.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);

			// Outputs are written only once the call has returned, so they appear only for a
			// broadcast that completed.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same flow as the first block without options; Unity's two-argument overload uses
	/// RequireReceiver.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.BroadcastMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo1 : LogicBlock
	{
		public Variable AudioLowPassFilterIn;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;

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

			// The value goes to receivers as a plain object, a null included.
			AudioLowPassFilter.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Only the method name goes in and comes back out; receivers get no value.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.BroadcastMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo2 : LogicBlock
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

			// The one-argument overload uses RequireReceiver, so an unanswered name is logged, not
			// thrown.
			AudioLowPassFilter.BroadcastMessage((string)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Lets a graph pick DontRequireReceiver for a broadcast that carries no value.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioLowPassFilter", ParentName ="[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioLowPassFilter.BroadcastMessage()

Input parameters:
 - AudioLowPassFilter Instance (AudioLowPassFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo3 : LogicBlock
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

			// Options take the place of the value here, and the options cast can throw as in the
			// first block.
			AudioLowPassFilter.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AudioLowPassFilter;

			ActivateTrigger();
		}
	}
}
