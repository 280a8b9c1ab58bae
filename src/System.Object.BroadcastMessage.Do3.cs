/*
 * Exposes AudioReverbZone.BroadcastMessage with a method name and SendMessageOptions but no
 * parameter, as a visual logic block. In checks the zone and sends a missing one to the Error
 * trigger with a message. Otherwise it broadcasts, copies methodName and options to their outputs,
 * stores the zone in result and fires the success trigger.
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
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioReverbZoneBroadcastMessageDo3 : LogicBlock {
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
        /// Holds the zone after a successful call.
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
            // Only the zone is checked. The options input is cast without a guard, so a missing or
            // mistyped value does not reach Error.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // With RequireReceiver, Unity logs an error when no component on the object or its
            // children has the named method. DontRequireReceiver stays silent in that case.
            instanceParam.BroadcastMessage( 
                (System.String) methodNameIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value
            );
            // Echoes both inputs so downstream blocks can read the name and options that were
            // used.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instanceParam;
            ActivateTrigger();
        }

    }

}
