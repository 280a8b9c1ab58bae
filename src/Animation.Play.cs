/*
 * Four blocks wrap the Animation.Play overloads: no arguments, a PlayMode, a clip name with a
 * PlayMode, and a clip name alone. Each In casts the incoming Animation directly, calls its
 * overload and stores the returned boolean in result. It then copies any arguments to matching
 * outputs and fires the parameterless trigger on true or "FALSE" on false. None has an error
 * branch, so each needs a non-null Animation on AnimationIn.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    
    /// <summary>
    /// Plays the Animation's default clip. Unity's Play returns false when nothing could be played,
    /// which sends flow to "FALSE".
    /// </summary>
    [VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription ("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
    public class AnimationPlayDo : LogicBlock
    {
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
			var obj = (Animation)AnimationIn.Value;
            result.Value = obj.Play();
            // The stored result is unboxed back to bool to choose the trigger, so the branch
            // matches what downstream blocks read from result.
            if ((bool)result.Value) {
                ActivateTrigger ();
            } else {
                ActivateTrigger ("FALSE");
            }
        }
        
        /// <summary>
        /// Registers the two trigger names this block family branches on. In fires "FALSE" by name
        /// and handles the true case through the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
    }

    /// <summary>
    /// Same flow as the parameterless block, but the mode input selects the PlayMode passed to Play
    /// and is echoed to modeOut.
    /// </summary>
    [VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription ("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - mode (PlayMode)\r\n - result (Boolean)\r\n")]
    public class AnimationPlayDo1 : LogicBlock
    {
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable modeIn;
        public Variable modeOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
			var obj = (Animation)AnimationIn.Value;
            // modeIn must hold a boxed PlayMode. The unbox throws InvalidCastException for a
            // string or other unrelated type before result is touched.
            result.Value = obj.Play((PlayMode)modeIn.Value);
            modeOut.Value = modeIn.Value; 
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

    /// <summary>
    /// Plays the clip named by animationIn with the given PlayMode. Play returns false when Unity
    /// cannot play that clip, which routes flow to "FALSE".
    /// </summary>
    [VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription ("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - mode (PlayMode)\r\n - result (Boolean)\r\n")]
    public class AnimationPlayDo2 : LogicBlock
    {
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        public Variable modeIn;
        public Variable modeOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
			var obj = (Animation)AnimationIn.Value;
            result.Value = obj.Play((String)animationIn.Value, (PlayMode)modeIn.Value);
            // The inputs are echoed only after Play returns, so if the call throws, animationOut
            // and modeOut keep their previous values.
            animationOut.Value = animationIn.Value; 
            modeOut.Value = modeIn.Value; 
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

    /// <summary>
    /// Same as the named overload but without a mode, which leaves the PlayMode to Play's own
    /// default.
    /// </summary>
    [VisualLogicBlockDescription ("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
    public class AnimationPlayDo3 : LogicBlock
    {   
        public Variable AnimationIn;
        [Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable animationIn;
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        [EntryTrigger]
        public void In ()
        {
			var obj = (Animation)AnimationIn.Value;
            // A null name reaches Play unchanged, because a reference cast of null to String
            // yields null rather than throwing.
            result.Value = obj.Play((String)animationIn.Value);
            animationOut.Value = animationIn.Value; 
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
