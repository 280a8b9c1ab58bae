/*
 * Wraps Animation.CrossFade as a visual logic block. In reads the Animation, the clip name, the
 * fade length and the mode from its input variables, calls CrossFade, copies the three inputs to
 * matching outputs and places the instance in result. A value that is null or not an Animation
 * sends flow to the "Error" trigger with a message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    
    [VisualLogicBlock ("CrossFade", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription ("Animation.CrossFade()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n - mode (PlayMode)\r\n")]
    public class AnimationCrossFadeDo : LogicBlock
    {
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable fadeLengthIn;
        public Variable fadeLengthOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
            var AnimationInObj = (AnimationIn.Value as Animation);
            if(AnimationInObj == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Each cast unboxes exactly, so fadeLengthIn must hold a boxed float. A boxed 0.3f
			// passes, but a boxed double 0.3 throws InvalidCastException before any output is
			// written.
			AnimationInObj.CrossFade((String)animationIn.Value, (Single)fadeLengthIn.Value, (PlayMode)modeIn.Value);
            animationOut.Value = animationIn.Value; 
            fadeLengthOut.Value = fadeLengthIn.Value; 
            modeOut.Value = modeIn.Value; 
			result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
        }
    }
}
