/*
 * Reads the decayRatio of an AudioEchoFilter for a visual logic block. In casts AudioEchoFilterIn
 * and sends a missing filter to the Error trigger with a message. Otherwise it copies decayRatio
 * to decayratioOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock( "decayRatio", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    [VisualLogicBlockDescription( "Return decayRatio (Single) property of AudioEchoFilter" )]
    public class AudioEchoFilterdecayRatioGet : LogicBlock {
        public Variable AudioEchoFilterIn;
        public Variable decayratioOut;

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
            // The variable is typed as AudioEchoFilter, so Unity's overloaded inequality makes a
            // destroyed filter count as absent. An input of another type counts as absent too.
            var conditionParam = instanceParam != null;
            if(!conditionParam ) {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger( "Error" );
            } else if( conditionParam == tVal ) {
                decayratioOut.Value =  instanceParam.decayRatio;
                ActivateTrigger();
            }
        }

    }

}
