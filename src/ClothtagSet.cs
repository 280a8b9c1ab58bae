/*
 * Sets a Cloth's tag from tagIn, forwards the same Cloth through ClothOut and fires the default
 * output. Without a Cloth, it writes errorMessage and fires Error, leaving ClothOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("tag", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Set" )]
		[ VisualLogicBlockDescription( "Sets tag (String) property of Cloth" )]
    [ Obsolete ]public class ClothtagSet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Input, typeof( string ), Name = "tag" )]
        public Variable tagIn;
        public Variable ClothOut;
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
            if ( value != null )
            {
                // A non-string tagIn throws InvalidCastException here, so neither the tag nor
                // ClothOut changes.
                value.tag = ( string )tagIn.Value;
                // The instance is forwarded only after the tag is set, so later blocks see the new
                // tag.
                ClothOut.Value = value;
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
