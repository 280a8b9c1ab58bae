/*
 * Reads the text property from a WWW input into textOut and fires the success trigger. A null or
 * non-WWW input instead sets a fixed error text, fires Error and returns, and textOut keeps its
 * earlier value.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return text (String) property of WWW" )]
    [VisualLogicBlock("text", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWtextGet : LogicBlock
    {
        /// <summary>
        /// WWWIn is read with an as-cast, so a value of another type gives the same "WWW is NULL"
        /// message as a missing input.
        /// </summary>
        public Variable WWWIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;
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
            textOut.Value = lWWW.text;
        
            ActivateTrigger();
        }
    }
}
