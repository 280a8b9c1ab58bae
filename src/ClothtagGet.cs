/*
 * Reads the tag of a Cloth into tagOut and fires the default output, or writes errorMessage and
 * fires Error when ClothIn gives no Cloth.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("tag", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return tag (String) property of Cloth" )]
    [ Obsolete ]public class ClothtagGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "tag" )]
        public Variable tagOut;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }
        [ EntryTrigger ]
        public void In()
        {
            var value = ClothIn.Value as Cloth;
            // The as cast and Unity's equality send empty, non-Cloth and destroyed inputs all to
            // the else branch.
            if ( value != null )
            {
                // tagOut is set before the trigger, so blocks run from it read this call's tag.
                tagOut.Value = value.tag;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger( "Error" );
            }
        }
    }
}
