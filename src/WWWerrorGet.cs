/*
 * Reads the error property from a WWW input into errorOut and fires the success trigger. A null or
 * non-WWW input instead sets errorMessage and fires Error, and errorOut is left untouched.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return error (String) property of WWW" )]
    [VisualLogicBlock("error", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWerrorGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// errorOut carries the request's own error string, while errorMessage and the Error
        /// trigger only report a missing WWW input.
        /// </summary>
        public Variable errorOut;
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
            errorOut.Value = lWWW.error;
        
            ActivateTrigger();
        }
    }
}
