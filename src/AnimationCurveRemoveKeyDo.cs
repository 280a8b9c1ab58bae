/*
 * Deletes the keyframe at a given index from an AnimationCurve. It then exposes both the index and
 * the same, now changed, curve to the graph. A missing curve writes an error message and fires
 * Error before anything is removed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveRemoveKeyDo
    /// 
    /// AnimationCurve.RemoveKey()
    /// 
    /// Input parameters:
    ///  - AnimationCurve Instance (AnimationCurve)
    ///  - index (Int32)
    ///  
    /// Output parameters:
    /// - index (Int32)
    /// </summary>
    [VisualLogicBlock("RemoveKey", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Do")]
    [VisualLogicBlockDescription("AnimationCurve.RemoveKey()\r\n\r\nInput parameters:\r\n - AnimationCurve Instance (AnimationCurve)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
    public class AnimationCurveRemoveKeyDo : LogicBlock
    {
        public Variable AnimationCurveIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InControl, typeof(int), Name="index")]
        public Variable indexIn;
        [Parameter(VariableType.Out, typeof(int), Name="index")]
        public Variable indexOut;
        /// <summary>
        /// Holds the curve instance itself after removal, not a count or an index.
        /// </summary>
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
        
            // The int cast unboxes, so indexIn must hold a boxed Int32; null or another type
            // throws here and is not caught.
            animationCurve.RemoveKey((int) indexIn.Value);
            indexOut.Value = indexIn.Value;
            // AnimationCurve is a class, so this is the very curve changed above, and blocks
            // reading either AnimationCurveIn or result see the removal.
            result.Value = animationCurve;
            ActivateTrigger();
        }
    }
}
