/*
 * Reads the audioClip property from a WWW input into audioclipOut and fires the success trigger. A
 * null or non-WWW input instead sets a fixed error text and fires Error, and audioclipOut keeps
 * its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return audioClip (AudioClip) property of WWW" )]
    [VisualLogicBlock("audioClip", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWaudioClipGet : LogicBlock
    {
        public Variable WWWIn;
        public Variable audioclipOut;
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
                // errorMessage is written only here, so after a successful run it may still hold
                // text from an earlier failure.
                errorMessage.Value = (object)"WWW is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Get properties
            audioclipOut.Value = lWWW.audioClip;
        
            ActivateTrigger();
        }
    }
}
