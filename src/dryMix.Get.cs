/*
 * Reads the dryMix of an AudioEchoFilter for a visual logic block. In casts AudioEchoFilterIn and
 * sends a missing filter to the Error trigger with a message. Otherwise it copies dryMix to
 * drymixOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription( "Return dryMix (Single) property of AudioEchoFilter" )]
    [VisualLogicBlock( "dryMix", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Get")]
    public class AudioEchoFilterdryMixGet : LogicBlock {
        public Variable AudioEchoFilterIn;
        public Variable drymixOut;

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
            // Unity's overloaded inequality makes a destroyed filter, as well as a null or
            // other-typed input, count as missing.
            var conditionParam = instanceParam != null;
            if(!conditionParam ) {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger( "Error" );
            } else if( conditionParam == tVal ) {
                drymixOut.Value =  instanceParam.dryMix;
                ActivateTrigger();
            }
        }

    }

}
