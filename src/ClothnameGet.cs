/*
 * Reads the name of a Cloth into nameOut and fires the default output, or writes errorMessage and
 * fires Error when ClothIn gives no Cloth.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("name", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return name (String) property of Cloth" )]
    [ Obsolete ]public class ClothnameGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "name" )]
        public Variable nameOut;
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
            // An empty, non-Cloth or destroyed Cloth input fails this check, since the as cast and
            // Unity's equality both give null.
            if ( value != null )
            {
                // nameOut is written before the trigger fires, so the blocks that follow see it.
                nameOut.Value = value.name;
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
