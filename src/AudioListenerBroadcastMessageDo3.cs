/*
 * Broadcasts a method name with no argument to each MonoBehaviour on the input AudioListener's
 * game object and its children, using the given SendMessageOptions. A null or destroyed listener
 * fills errorMessage and fires Error before anything is called. Otherwise methodName and options
 * pass through to their outputs, result receives the listener and the parameterless trigger fires.
 */
using System;
// ReSharper disable CheckNamespace
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Object = System.Object;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Description: AudioListener.BroadcastMessage()
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - AudioListener Instance (AudioListener)
	/// - methodName (String)
	/// - options (SendMessageOptions)
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// - options (SendMessageOptions)
	/// </remarks>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class AudioListenerBroadcastMessageDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// DontRequireReceiver silences the error that RequireReceiver logs when no component
		/// defines the method.
		/// </summary>
		[Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")] public Variable optionsIn;
		[Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger] 
		public void In()
		{
			var target = AudioListenerIn.Value as AudioListener;
			// Unity's overloaded == also treats a destroyed listener as null, so it ends here too.
			if (target == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The cast needs optionsIn to hold a SendMessageOptions value.
			target.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			
			// BroadcastMessage returns nothing, so result carries the listener for chaining.
			result.Value = target;
			ActivateTrigger();
		}

	}
}
