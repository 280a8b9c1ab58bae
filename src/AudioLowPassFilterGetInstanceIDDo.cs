/*
 * Wraps AudioLowPassFilter.GetInstanceID as a visual logic block. In casts the input variable to
 * the filter, writes the ID into result and fires the default trigger; a missing or wrongly typed
 * input instead sets errorMessage and fires Error. OnInitializeDefaultData registers both triggers
 * that In fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Any code that references this class gets a compiler warning.
	/// </summary>
	[Obsolete]
	
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription("AudioLowPassFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class AudioLowPassFilterGetInstanceIDDo : LogicBlock
	{
		public Variable AudioLowPassFilterIn;
		#region Private Variables
		#region Output Variables
		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.OutputVariable, typeof(Int32), Name = "result")]
		public Variable result;
		#endregion 
		#endregion
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns an empty input and a value of any other type alike into null, so
			// both take the error branch below.
			UnityEngine.AudioLowPassFilter tmpAudioLowPassFilterIn = (AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter);
			if (tmpAudioLowPassFilterIn == null)
			{
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The ID is stored before the trigger fires, so blocks reached through it read the new
			// value.
			result.Value = tmpAudioLowPassFilterIn.GetInstanceID();
			ActivateTrigger();
		}
	}
}
