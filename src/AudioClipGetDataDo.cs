/*
 * Reads sample data out of an AudioClip into a float array supplied through dataIn. In checks the
 * clip input and, when it is missing, routes to the Error trigger with a message. Otherwise it
 * calls GetData, passes the array, the offset and the clip itself on, and fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetData", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescriptionAttribute("AudioClip.GetData()\r\n\r\nInput parameters:\r\n - AudioClip Instance (AudioClip)\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n\r\nOutput parameters:\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n")]
	public class AudioClipGetDataDo : LogicBlock
	{
		public Variable AudioClipIn;
		
		[ParameterAttribute (VariableType.Output,
			typeof (string),
			Name="Error Message")]
		public Variable errorMessage;
		
		public Variable dataIn;
		public Variable dataOut;
		
		public Variable offsetSamplesIn;
		public Variable offsetSamplesOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
		    
		    AudioClip AudioClip = AudioClipIn.Value as AudioClip;
		    
		    // The as-cast yields null for a missing input or a non-AudioClip value. Unity's
		    // overloaded equality also treats a destroyed clip as null.
		    if (AudioClip == null)
		    {
		        errorMessage.Value = "AudioClip Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		    }
		    
		    AudioClip.GetData((float[])dataIn.Value, (int)offsetSamplesIn.Value);
		    
		    dataOut.Value = dataIn.Value;
		    offsetSamplesOut.Value = offsetSamplesIn.Value;
		    
		    result.Value = AudioClip;
		    
		    ActivateTrigger();
		}
	}
}
