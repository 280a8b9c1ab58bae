/*
 * Calls Unity's SendMessage on the input AudioListener's game object with a method name and
 * SendMessageOptions. The named method runs on each MonoBehaviour of that object only, not of its
 * children. A null or destroyed listener fills errorMessage and fires Error without calling Unity.
 * Otherwise methodName and options pass through to their outputs, result receives the listener and
 * the parameterless trigger fires.
 */
using System;
// ReSharper disable CheckNamespace
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Object = System.Object;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Description: AudioListener.SendMessage()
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
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class AudioListenerSendMessageDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")] public Variable methodNameOut;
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
			// Unity's == operator also reports a destroyed listener as null, so it ends here.
			if (target == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// RequireReceiver logs an error when no component defines the method, and
			// DontRequireReceiver skips it silently; either way the call returns and the outputs
			// below are written.
			target.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			
			result.Value = target;
			ActivateTrigger();
		}

	}
}
