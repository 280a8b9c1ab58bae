/*
 * Replaces the keyframe at a given index of an AnimationCurve and reports the index that the curve
 * returns. After a null check on the curve, the index and key inputs are unboxed and passed to
 * MoveKey. They are then copied unchanged to their outputs before the block fires its trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveMoveKeyDo
    /// 
    /// AnimationCurve.MoveKey()
    /// 
    /// Input parameters:
    ///  - AnimationCurve Instance (AnimationCurve)
    ///  - index (Int32)
    ///  - key (Keyframe)
    ///  
    /// Output parameters:
    /// - index (Int32)
    /// - key (Keyframe)
    /// - result (Int32)
    /// </summary>
    [VisualLogicBlock("MoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.MoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - key (Keyframe)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - key (Keyframe)\r\n - result (Int32)\r\n")]
    public class AnimationCurveMoveKeyDo : LogicBlock
    {
        public Variable AnimationCurveIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InControl, typeof(int), Name="index")]
        public Variable indexIn;
        [Parameter(VariableType.Out, typeof(int), Name="index")]
        public Variable indexOut;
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
            // A missing curve, or an input of another type, gives null here and takes the Error
            // path with no outputs written.
            AnimationCurve animationCurve = AnimationCurveIn.Value as AnimationCurve;
            
            if (animationCurve == null)
            {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
            // Both casts unbox, so a null or wrongly typed input throws here, uncaught. MoveKey
            // returns the index where the key ends up. It can differ from indexIn when the new
            // time puts the key elsewhere in the time-sorted key list.
            result.Value = animationCurve.MoveKey((int) indexIn.Value, (Keyframe) keyIn.Value);
            // Outputs echo the inputs as boxed, not the index MoveKey returned; that value is only
            // in result.
            indexOut.Value = indexIn.Value;
            keyOut.Value = keyIn.Value;
            ActivateTrigger();
        }
    }
}
