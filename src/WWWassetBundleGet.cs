/*
 * Reads the assetBundle property from a WWW input into assetbundleOut and fires the success
 * trigger. A null or non-WWW input instead sets a fixed error text and fires Error, and
 * assetbundleOut is left unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return assetBundle (AssetBundle) property of WWW" )]
    [VisualLogicBlock("assetBundle", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWassetBundleGet : LogicBlock
    {
        /// <summary>
        /// WWWIn is read with an as-cast, so any value that is not a WWW takes the same Error path
        /// as null.
        /// </summary>
        public Variable WWWIn;
        public Variable assetbundleOut;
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
            assetbundleOut.Value = lWWW.assetBundle;
        
            ActivateTrigger();
        }
    }
}
