/*
 * Broadcasts a method name with no argument to each MonoBehaviour on the input AudioListener's
 * game object and its children. A null or destroyed listener fills errorMessage and fires Error.
 * Otherwise the name passes through to methodNameOut, result receives the listener and the
 * parameterless trigger fires.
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
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// </remarks>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class AudioListenerBroadcastMessageDo2 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")] public Variable methodNameOut;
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
			// Unity's == also reports a destroyed listener as null, so it takes this path as well.
			if (target == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity's default options apply here, so a name that no receiver defines logs an error
			// but does not stop the block.
			target.BroadcastMessage((String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			// result holds the listener itself because BroadcastMessage returns nothing.
			result.Value = target;
			ActivateTrigger();
		}

	}
}
