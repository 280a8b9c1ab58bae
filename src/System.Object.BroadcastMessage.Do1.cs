/*
 * Exposes the two-argument AudioReverbZone.BroadcastMessage, with a method name and one parameter,
 * as a visual logic block. In checks AudioReverbZoneIn first and sends a missing zone to the Error
 * trigger with a message. Otherwise it broadcasts, echoes methodName and parameter to their
 * outputs, stores the zone in result and fires the success trigger.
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
    [VisualLogicBlockDescription("AudioReverbZone.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class AudioReverbZoneBroadcastMessageDo1 : LogicBlock {
        public Variable AudioReverbZoneIn;
        [Parameter( VariableType.Input, typeof(object), Name = "parameter" )]
        public Variable parameterIn;
        
        [Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
        public Variable methodNameIn;
        [Parameter( VariableType.Output, typeof(object), Name = "parameter" )]
        public Variable parameterOut;
        
        [Parameter( VariableType.Output, typeof(string), Name = "methodName" )]
        public Variable methodNameOut;
        
        /// <summary>
        /// Set to the zone only after a successful broadcast.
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
            // Only the zone is guarded. The method name and parameter are passed on without a
            // check, so problems with them do not reach Error.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // No options argument is given, so Unity applies its default for this overload, which
            // requires a receiver. A name that no component on the object or its children handles
            // produces a logged error.
            instanceParam.BroadcastMessage( 
                (System.String) methodNameIn.Value,
                (System.Object) parameterIn.Value
            );
            // The outputs mirror the inputs so later blocks can reuse the values that were sent.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = instanceParam;
            ActivateTrigger();
        }

    }

}
