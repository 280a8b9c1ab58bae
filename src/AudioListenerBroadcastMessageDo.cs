/*
 * Calls Unity's BroadcastMessage on the game object of the input AudioListener with a method name,
 * an argument and SendMessageOptions. Each MonoBehaviour on that object or its children that
 * defines the method is invoked. A missing or destroyed listener ends the block early: it fills
 * errorMessage and fires Error without calling Unity. On success the three inputs are passed
 * through to their matching outputs, result receives the listener and the parameterless trigger
 * fires.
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
	/// - parameter (Object)
	/// - options (SendMessageOptions)
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// - options (SendMessageOptions)
	/// </remarks>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class AudioListenerBroadcastMessageDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// Through the alias above, typeof(Object) here means System.Object, so this port takes any
		/// value, not only UnityEngine objects.
		/// </summary>
		[Parameter(VariableType.Input, typeof (Object), Name = "parameter")] public Variable parameterIn;
		[Parameter(VariableType.Output, typeof (Object), Name = "parameter")] public Variable parameterOut;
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
			// Unity overloads == for its objects, so a destroyed listener also compares equal to
			// null and takes the Error path.
			if (target == null)
			{
				// The message is set before the trigger fires so that blocks reached through Error
				// can read it; no other output is written on this path.
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			target.BroadcastMessage((String)methodNameIn.Value, (Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			parameterOut.Value = parameterIn.Value;
			
			optionsOut.Value = optionsIn.Value;
			
			// BroadcastMessage returns nothing, so result carries the listener itself for later
			// blocks.
			result.Value = target;
			ActivateTrigger();
		}

	}
}
