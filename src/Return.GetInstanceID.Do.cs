/*
 * Wraps AudioReverbZone.GetInstanceID as a visual logic block. In reads the zone from
 * AudioReverbZoneIn and checks it first. A missing zone gets an error message and fires the Error
 * trigger; otherwise the id is written to result and the success trigger fires.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// <para>Returns the instance id of the object.</para>
    /// </summary>
    [VisualLogicBlock( "GetInstanceID", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
    [VisualLogicBlockDescription("AudioReverbZone.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class AudioReverbZoneGetInstanceIDDo : LogicBlock {
        public Variable AudioReverbZoneIn;
        [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
        public Variable errorMessage;
        [Parameter( VariableType.Output, typeof(int), Name = "result" )]
        public Variable result;

        /// <summary>
        /// Registers the two output triggers. The names must match the strings later passed to
        /// ActivateTrigger, as "Error" is below.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In() {
            UnityEngine.AudioReverbZone instanceParam = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            // The operand is typed as a UnityEngine object, so Unity's overloaded equality treats
            // a destroyed zone as null. An input of another type, which the as cast turned into
            // null, takes this path too.
            if( instanceParam == null ) {
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // Reached only with a live zone, so the value written to result always comes from a
            // real object.
            result.Value = (System.Int32) instanceParam.GetInstanceID();
            ActivateTrigger();
        }

    }

}
