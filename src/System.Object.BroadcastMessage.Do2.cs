/*
 * Exposes the single-argument AudioReverbZone.BroadcastMessage, which takes only a method name, as
 * a visual logic block. In sends a missing zone to the Error trigger with a message. Otherwise it
 * broadcasts the name, echoes it to methodNameOut, stores the zone in result and fires the success
 * trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// <para>Calls the method named methodName on every MonoBehaviour in this game object or any of its children.</para>
    /// </summary>
    [VisualLogicBlock( "BroadcastMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class AudioReverbZoneBroadcastMessageDo2 : LogicBlock {
        public Variable AudioReverbZoneIn;
        
        [Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
        public Variable methodNameIn;
        [Parameter( VariableType.Output, typeof(string), Name = "methodName" )]
        public Variable methodNameOut;
        
        /// <summary>
        /// Set to the zone only on the success path.
        /// </summary>
        public Variable result;
        
        [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In() {
            UnityEngine.AudioReverbZone instanceParam = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            // A destroyed zone also counts as null under Unity's overloaded equality.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // Without a parameter or options, the receiving method is called with no argument, and
            // Unity's default options for this overload require a receiver.
            instanceParam.BroadcastMessage( 
                (System.String) methodNameIn.Value
            );
            // Copies the name through so later blocks see what was broadcast.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instanceParam;
            ActivateTrigger();
        }

    }

}
