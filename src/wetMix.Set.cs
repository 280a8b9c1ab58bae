/*
 * Sets the wetMix of an AudioEchoFilter from a visual logic block. In sends a missing filter to
 * the Error trigger with a message. Otherwise it writes wetMixIn to the filter, passes the filter
 * on through AudioEchoFilterOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription( "Sets wetMix (Single) property of AudioEchoFilter" )]
    [VisualLogicBlock( "wetMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    public class AudioEchoFilterwetMixSet : LogicBlock {
        public Variable AudioEchoFilterIn;
        public Variable wetMixIn;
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
                // wetMixIn must hold a float. Only the filter was checked beforehand, so a wrong
                // value does not reach the Error trigger.
                instanceParam.wetMix = (System.Single)wetMixIn.Value;
                // Hands the same filter on so later blocks can keep using it.
                AudioEchoFilterOut.Value = instanceParam;
                ActivateTrigger();
            }
        }

    }

}
