/*
 * Reads the bytes property from a WWW input into bytesOut and fires the success trigger. A null or
 * non-WWW input instead sets a fixed error text, fires Error and returns before bytesOut is
 * touched.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return bytes (Byte[]) property of WWW" )]
    [VisualLogicBlock("bytes", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWbytesGet : LogicBlock
    {
        /// <summary>
        /// The as-cast on WWWIn means a value of the wrong type is reported with the same "WWW is
        /// NULL" text as a missing one.
        /// </summary>
        public Variable WWWIn;
        public Variable bytesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In()
        {
            //  Local variables
            UnityEngine.WWW lWWW = WWWIn.Value as UnityEngine.WWW;

            //  Check parameters to make sure they are not null
            if ( lWWW == null )
            {
                errorMessage.Value = (object)"WWW is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Get properties
            bytesOut.Value = lWWW.bytes;
        
            ActivateTrigger();
        }
    }
}
