/*
 * Reads the size property from a WWW input into sizeOut and fires the success trigger. A null or
 * non-WWW input instead sets a fixed error text, fires Error and returns before sizeOut is
 * written.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return size (Int32) property of WWW" )]
    [VisualLogicBlock("size", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWsizeGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// The int is boxed at read time, so sizeOut is a fixed value until In runs again.
        /// </summary>
        public Variable sizeOut;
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
            sizeOut.Value = lWWW.size;
        
            ActivateTrigger();
        }
    }
}
