/*
 * Exposes AudioReverbZone.SendMessage with a method name and SendMessageOptions as a visual logic
 * block. In checks AudioReverbZoneIn and sends a missing zone to the Error trigger with a message.
 * Otherwise it calls SendMessage, copies methodName and options to their outputs, stores the zone
 * in result and fires the success trigger.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// <para>Calls the method named methodName on every MonoBehaviour in this game object.</para>
    /// </summary>
    [VisualLogicBlock( "SendMessage", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
    [VisualLogicBlockDescription("AudioReverbZone.SendMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioReverbZoneSendMessageDo3 : LogicBlock {
        public Variable AudioReverbZoneIn;
        [Parameter( VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
        public Variable optionsIn;
        
        [Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
        public Variable methodNameIn;
        [Parameter( VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
        public Variable optionsOut;
        
        [Parameter( VariableType.Output, typeof(string), Name = "methodName" )]
        public Variable methodNameOut;
        
        /// <summary>
        /// Set to the zone only after the message has been sent.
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
            // Only the zone is guarded. The options input is cast as it stands, so a bad value
            // does not reach the Error trigger.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // Unlike BroadcastMessage, SendMessage reaches only components on the zone's own game
            // object, not its children. With RequireReceiver, a name that no component there
            // handles makes Unity log an error.
            instanceParam.SendMessage( 
                (System.String) methodNameIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value
            );
            // Echoes the inputs so later blocks can read the name and options that were sent.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instanceParam;
            ActivateTrigger();
        }

    }

}
