/*
 * Recomputes the tangents of one keyframe of an AnimationCurve from an index and a weight. It then
 * passes the index, the weight and the changed curve on. A curve that is missing or of another
 * type fires Error with a message, and nothing is smoothed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveSmoothTangentsDo
    /// 
    /// AnimationCurve.SmoothTangents()
    /// 
    /// Input parameters:
    ///  - AnimationCurve Instance (AnimationCurve)
    ///  - index (Int32)
    ///  - weight (Single)
    ///  
    /// Output parameters:
    /// - index (Int32)
    /// - weight (Single)
    /// </summary>
    [VisualLogicBlock("SmoothTangents", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.SmoothTangents()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n - weight (Single)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - weight (Single)\r\n")]
    public class AnimationCurveSmoothTangentsDo : LogicBlock
    {
        public Variable AnimationCurveIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InControl, typeof(int), Name="index")]
        public Variable indexIn;
        [Parameter(VariableType.Out, typeof(int), Name="index")]
        public Variable indexOut;
        /// <summary>
        /// Read by unboxing to float, so it must hold a boxed Single; a boxed double or int throws
        /// instead of converting.
        /// </summary>
        public Variable weightIn;
        public Variable weightOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            AnimationCurve animationCurve = AnimationCurveIn.Value as AnimationCurve;
            
            if (animationCurve == null)
            {
                errorMessage.Value = "AnimationCurve Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
            // Both casts run before the call, so a bad index or weight input throws here,
            // uncaught, and no outputs are written.
            animationCurve.SmoothTangents((int) indexIn.Value, (float) weightIn.Value);
            indexOut.Value = indexIn.Value;
            weightOut.Value = weightIn.Value;
            // Same curve instance as the input, now with smoothed tangents at indexIn.
            result.Value = animationCurve;
            ActivateTrigger();
        }
    }
}
