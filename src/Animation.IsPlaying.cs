/*
 * Exposes Animation.IsPlaying as a branching block. In asks whether the named clip is playing on
 * the incoming Animation, stores the boolean in result, echoes the name to nameOut and then picks
 * an output trigger by that boolean.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    
    [VisualLogicBlock ("IsPlaying", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription ("Animation.IsPlaying()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
    public class AnimationIsPlayingDo : LogicBlock
    {
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
			// This is a direct cast, not an as cast, so AnimationIn must hold a non-null
			// Animation. Any other type throws InvalidCastException, and a null fails on the
			// IsPlaying call.
			var obj = (Animation)AnimationIn.Value;
            result.Value = obj.IsPlaying((String)nameIn.Value);
            nameOut.Value = nameIn.Value;
            // result is read back and unboxed here, so the branch follows the value that was just
            // stored.
            if ((bool)result.Value) {
                ActivateTrigger ();
            } else {
                ActivateTrigger ("FALSE");
            }
        }
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
    }
}
