/*
 * Reads the uploadProgress value from a WWW input into uploadprogressOut and fires the success
 * trigger. A null or non-WWW input instead sets a fixed error text and fires Error, and the output
 * keeps its old value.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return uploadProgress (Single) property of WWW" )]
    [VisualLogicBlock("uploadProgress", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWuploadProgressGet : LogicBlock
    {
        /// <summary>
        /// The float is boxed when In runs, so uploadprogressOut is a snapshot and does not change
        /// until the block is triggered again.
        /// </summary>
        public Variable WWWIn;
        public Variable uploadprogressOut;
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
            uploadprogressOut.Value = lWWW.uploadProgress;
        
            ActivateTrigger();
        }
    }
}
