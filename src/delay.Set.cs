/*
 * Sets the delay of an AudioEchoFilter from a visual logic block. In sends a missing filter to the
 * Error trigger with a message. Otherwise it writes delayIn to the filter, passes the filter on
 * through AudioEchoFilterOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription( "Sets delay (Single) property of AudioEchoFilter" )]
    [VisualLogicBlock( "delay", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    public class AudioEchoFilterdelaySet : LogicBlock {
        public Variable AudioEchoFilterIn;
        public Variable delayIn;
        public Variable AudioEchoFilterOut;

        [Parameter( VariableType.Output, typeof(System.String), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In() {
            var tVal = true;
            var instanceParam = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
            // A destroyed filter fails this check as well, through Unity's overloaded inequality.
            var conditionParam = instanceParam != null;
            if(!conditionParam ) {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger( "Error" );
            } else if( conditionParam == tVal ) {
                // delayIn must hold a float. Only the filter was checked beforehand, so a wrong
                // value does not reach the Error trigger.
                instanceParam.delay = (System.Single)delayIn.Value;
                // Hands the same filter on so later blocks can keep using it.
                AudioEchoFilterOut.Value = instanceParam;
                ActivateTrigger();
            }
        }

    }

}
