/*
 * Reads the responseHeaders dictionary from a WWW input into responseheadersOut and fires the
 * success trigger. A null or non-WWW input instead sets a fixed error text and fires Error, and
 * responseheadersOut keeps its previous value.
 */
using System;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return responseHeaders (Dictionary<String, String>) property of WWW" )]
    [VisualLogicBlock("responseHeaders", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWresponseHeadersGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// responseheadersOut holds whatever dictionary object the property returned when In ran,
        /// and this block does not read it again afterward.
        /// </summary>
        public Variable responseheadersOut;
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
            responseheadersOut.Value = lWWW.responseHeaders;
        
            ActivateTrigger();
        }
    }
}
