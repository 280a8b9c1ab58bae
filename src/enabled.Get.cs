/*
 * Reads the enabled flag that AudioEchoFilter inherits, for a visual logic block. In casts
 * AudioEchoFilterIn and sends a missing filter to the Error trigger with a message. Otherwise it
 * copies enabled to enabledOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription( "Return enabled (Boolean) property of AudioEchoFilter" )]
    [VisualLogicBlock( "enabled", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
    [Obsolete]
    public class AudioEchoFilterenabledGet : LogicBlock {
        public Variable AudioEchoFilterIn;
        [Parameter( VariableType.Output, typeof(System.Boolean), Name = "enabled" )]
        public Variable enabledOut;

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
            // A disabled filter still passes this check, so it yields false on the success path
            // rather than an error. Only a null, destroyed or other-typed input fails.
            var conditionParam = instanceParam != null;
            if(!conditionParam ) {
                errorMessage.Value = "AudioEchoFilter is NULL";
                ActivateTrigger( "Error" );
            } else if( conditionParam == tVal ) {
                enabledOut.Value =  instanceParam.enabled;
                ActivateTrigger();
            }
        }

    }

}
