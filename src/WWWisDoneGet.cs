/*
 * Reads the isDone flag from a WWW input into isdoneOut and fires the success trigger. A null or
 * non-WWW input instead sets a fixed error text and fires Error, and isdoneOut keeps its old
 * value.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return isDone (Boolean) property of WWW" )]
    [VisualLogicBlock("isDone", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWisDoneGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// The bool is boxed when read, so isdoneOut is a snapshot from the moment In ran and does
        /// not update later.
        /// </summary>
        public Variable isdoneOut;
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
            isdoneOut.Value = lWWW.isDone;
        
            ActivateTrigger();
        }
    }
}
