/*
 * Reads the progress value from a WWW input into progressOut and fires the success trigger. A null
 * or non-WWW input instead sets a fixed error text and fires Error, and progressOut is not
 * written.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return progress (Single) property of WWW" )]
    [VisualLogicBlock("progress", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWprogressGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// The float is boxed at read time, so progressOut stays fixed until In is triggered again,
        /// even while the request continues.
        /// </summary>
        public Variable progressOut;
        [Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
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
            progressOut.Value = lWWW.progress;
        
            ActivateTrigger();
        }
    }
}
