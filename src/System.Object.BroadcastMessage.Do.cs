/*
 * Exposes the four-argument AudioReverbZone.BroadcastMessage as a visual logic block. In takes the
 * zone from AudioReverbZoneIn; without one it writes an error message and fires Error. Otherwise
 * it calls BroadcastMessage with methodName, parameter and options, copies those three inputs to
 * their matching outputs, puts the zone in result and fires the success trigger. The outputs are
 * set only after the call returns, so they describe the message that was just sent.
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
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioReverbZoneBroadcastMessageDo : LogicBlock {
        public Variable AudioReverbZoneIn;
        [Parameter( VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
        public Variable optionsIn;
        
        [Parameter( VariableType.Input, typeof(object), Name = "parameter" )]
        public Variable parameterIn;
        [Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
        public Variable methodNameIn;
        [Parameter( VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
        public Variable optionsOut;
        
        [Parameter( VariableType.Output, typeof(object), Name = "parameter" )]
        public Variable parameterOut;
        [Parameter( VariableType.Output, typeof(string), Name = "methodName" )]
        public Variable methodNameOut;
        
        /// <summary>
        /// Receives the same zone that was read from AudioReverbZoneIn, and is written only on the
        /// success path.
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
            // Only the zone is checked here. methodName, parameter and options are cast as they
            // stand, so a bad value among them never leads to the Error trigger.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // In Unity, SendMessageOptions.RequireReceiver makes the call log an error when no
            // component on the zone's game object or its children has a method with that name.
            // DontRequireReceiver lets the call pass silently.
            instanceParam.BroadcastMessage( 
                (System.String) methodNameIn.Value,
                (System.Object) parameterIn.Value,
                (UnityEngine.SendMessageOptions) optionsIn.Value
            );
            // Copies the inputs unchanged to the outputs, so later blocks can read the exact
            // values that were sent.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instanceParam;
            ActivateTrigger();
        }

    }

}
