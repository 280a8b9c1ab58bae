/*
 * Adds one keyframe to an AnimationCurve supplied by the graph and reports the index that the
 * curve returns. The curve is read from AnimationCurveIn. If it is missing or is not an
 * AnimationCurve, the block writes a message, fires Error and leaves the key alone.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveAddKeyDo
    /// 
    /// AnimationCurve.AddKey()
    /// 
    /// Input parameters:
    ///  - AnimationCurve Instance (AnimationCurve)
    ///  - key (Keyframe)
    ///  
    /// Output parameters:
    /// - key (Keyframe)
    /// - result (Int32)
    /// </summary>
    [VisualLogicBlock("AddKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.AddKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
    public class AnimationCurveAddKeyDo1 : LogicBlock
    {
        public Variable AnimationCurveIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable keyIn;
        public Variable keyOut;
        [Parameter(VariableType.Out, typeof(int), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for a value of another type, so
            // both cases take the Error path.
            AnimationCurve animationCurve = AnimationCurveIn.Value as AnimationCurve;
            
            if (animationCurve == null)
            {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
            // The cast unboxes, so a null or non-Keyframe keyIn throws here and is not caught.
            // AddKey returns the new key's index, or -1 when a key already sits at that time.
            result.Value = animationCurve.AddKey((Keyframe) keyIn.Value);
            keyOut.Value = keyIn.Value;
            ActivateTrigger();
        }
    }
}
