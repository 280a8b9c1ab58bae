/*
 * Reads the texture property from a WWW input into textureOut and fires the success trigger. A
 * null or non-WWW input instead sets a fixed error text and fires Error, and textureOut is left
 * untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return texture (Texture2D) property of WWW" )]
    [VisualLogicBlock("texture", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWtextureGet : LogicBlock
    {
        public Variable WWWIn;
        public Variable textureOut;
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
                // errorMessage is set only on this path and is never cleared on success.
                errorMessage.Value = (object)"WWW is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Get properties
            textureOut.Value = lWWW.texture;
        
            ActivateTrigger();
        }
    }
}
