/*
 * Reads the textureNonReadable property from a WWW input into texturenonreadableOut and fires the
 * success trigger. A null or non-WWW input instead sets a fixed error text and fires Error, and
 * the output keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return textureNonReadable (Texture2D) property of WWW" )]
    [VisualLogicBlock("textureNonReadable", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWtextureNonReadableGet : LogicBlock
    {
        /// <summary>
        /// The as-cast on WWWIn sends any value that is not a WWW to the Error path, the same as
        /// null.
        /// </summary>
        public Variable WWWIn;
        public Variable texturenonreadableOut;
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
            texturenonreadableOut.Value = lWWW.textureNonReadable;
        
            ActivateTrigger();
        }
    }
}
