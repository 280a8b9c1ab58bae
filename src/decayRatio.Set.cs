/*
 * Sets the decayRatio of an AudioEchoFilter from a visual logic block. In sends a missing filter
 * to the Error trigger with a message. Otherwise it writes decayRatioIn to the filter, passes the
 * filter on through AudioEchoFilterOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription( "Sets decayRatio (Single) property of AudioEchoFilter" )]
    [VisualLogicBlock( "decayRatio", "UnityEngine/AudioEchoFilter", ParentName = "AudioEchoFilter Set")]
    public class AudioEchoFilterdecayRatioSet : LogicBlock {
        public Variable AudioEchoFilterIn;
        public Variable decayRatioIn;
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
            // A destroyed filter also fails this check under Unity's overloaded inequality.
            var conditionParam = instanceParam != null;
            if(!conditionParam ) {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger( "Error" );
            } else if( conditionParam == tVal ) {
                // decayRatioIn must hold a float. Only the filter is checked beforehand, so a
                // wrong value here does not lead to the Error trigger.
                instanceParam.decayRatio = (System.Single)decayRatioIn.Value;
                // Passes the same filter on so later blocks can keep working with it.
                AudioEchoFilterOut.Value = instanceParam;
                ActivateTrigger();
            }
        }

    }

}
