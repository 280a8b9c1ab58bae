/*
 * Reads the blendMode of the AnimationState in AnimationStateIn and writes it to blendmodeOut
 * before firing the no-argument trigger. A missing instance produces a message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    [VisualLogicBlockDescription("Return blendMode (AnimationBlendMode) property of AnimationState")]
    public class AnimationStateblendModeGet : LogicBlock
    {
        public Variable AnimationStateIn;

        public Variable blendmodeOut;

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
            // An empty input and a value of another type both become null through the as cast, so
            // both are reported as NULL.
            AnimationState __AnimationState = AnimationStateIn.Value as AnimationState;

            bool isNotNull = __AnimationState != null;

            if (isNotNull == false)
            {
                errorMessage.Value = "AnimationState is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // _result is always true, so any run that passes the early return always enters this
            // block and always reaches the trigger.
            if (isNotNull == _result)
            {
                blendmodeOut.Value = __AnimationState.blendMode;
                ActivateTrigger ();
            }
        }
    }
}
