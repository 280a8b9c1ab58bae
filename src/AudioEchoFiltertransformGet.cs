/*
 * Copies the transform of the AudioEchoFilter held by AudioEchoFilterIn into transformOut each
 * time In fires. When the input holds no filter, it writes an error message and activates Error,
 * and transformOut stays unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return transform (Transform) property of AudioEchoFilter
/// </summary>
    [VisualLogicBlock ("transform", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioEchoFilter")]
	[Obsolete]
	public class AudioEchoFiltertransformGet : LogicBlock
	{
		/// <summary>
		/// Anything other than an AudioEchoFilter fails the cast below and follows the Error path.
		/// </summary>
		public Variable AudioEchoFilterIn;
	
	
		[Parameter(VariableType.Constant, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		
		
		[Parameter(VariableType.Constant, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            bool TRUE = true;
            AudioEchoFilter x = AudioEchoFilterIn.Value as AudioEchoFilter;
            // Also false for a destroyed filter, because of Unity's null comparison.
            bool result = (x != null);
            if (!result){
                errorMessage.Value = "AudioEchoFilter is NULL";
        	   ActivateTrigger("Error");
        	   return;
           }
            // Always true at this point, so a found filter always leads to the output and the
            // success trigger.
            if (result == TRUE){
                transformOut.Value =x.transform;
                ActivateTrigger();
            }
		}
	}
	
}
