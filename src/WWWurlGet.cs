/*
 * Reads the url property from a WWW input into urlOut and fires the success trigger. A null or
 * non-WWW input instead sets a fixed error text, fires Error and returns before urlOut is touched.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return url (String) property of WWW" )]
    [VisualLogicBlock("url", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWurlGet : LogicBlock
    {
        public Variable WWWIn;
        public Variable urlOut;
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
            urlOut.Value = lWWW.url;
        
            ActivateTrigger();
        }
    }
}
