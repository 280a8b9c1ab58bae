/*
 * Reads the Unity instance ID of the input AudioListener into result and fires the parameterless
 * trigger. A null or destroyed listener instead sets errorMessage and fires Error.
 */
using System;
// ReSharper disable CheckNamespace
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Object = System.Object;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Description: AudioListener.GetInstanceID()
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - AudioListener Instance (AudioListener)
	/// 
	/// Output parameters:
	/// - result (Int32)
	/// </remarks>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.GetInstanceID()

Input parameters:
 - AudioListener Instance (AudioListener)

Output parameters:
 - result (Int32)
")]
	public class AudioListenerGetInstanceIDDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Output, typeof (int), Name = "result")] public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger] 
		public void In()
		{
			var target = AudioListenerIn.Value as AudioListener;
			// Unity's == counts a destroyed listener as null, so it takes the Error path.
			if (target == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetInstanceID already returns int, so the cast changes nothing; Unity keeps the ID
			// unique among live objects, so it can identify this listener.
			result.Value = (Int32)target.GetInstanceID();
			ActivateTrigger();
		}

	}
}
