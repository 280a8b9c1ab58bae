/*
 * Assigns the AnimationBlendMode from blendModeIn to an AnimationState and passes the same
 * instance on through AnimationStateOut so later blocks can keep working on it. If no instance is
 * supplied, it sets errorMessage and fires Error without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets blendMode (AnimationBlendMode) property of AnimationState")]
    public class AnimationStateblendModeSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable blendModeIn;

        public Variable AnimationStateOut;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _result = true;
            // The as cast turns both an empty variable and a wrongly typed value into null, which
            // goes to the Error return.
            AnimationState __AnimationState = AnimationStateIn.Value as AnimationState;

            bool isNotNull = __AnimationState != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "AnimationState is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is always true, so once past the null return this branch always runs.
            if (isNotNull == _result)
            {
                // blendModeIn is unboxed straight to AnimationBlendMode; a null value throws here
                // before the property or AnimationStateOut is changed.
                __AnimationState.blendMode = (AnimationBlendMode)blendModeIn.Value;
                AnimationStateOut.Value = __AnimationState;
                ActivateTrigger ();
            }
        }
    }
}
