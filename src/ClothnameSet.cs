/*
 * Renames a Cloth to the string in nameIn, passes the same Cloth on through ClothOut and fires the
 * default output. With no Cloth, it writes errorMessage and fires Error without touching ClothOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("name", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Set" )]
		[ VisualLogicBlockDescription( "Sets name (String) property of Cloth" )]
    [ Obsolete ]public class ClothnameSet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Input, typeof( string ), Name = "name" )]
        public Variable nameIn;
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
                // The string cast lets null through to the setter, but a non-string value throws
                // InvalidCastException before the name changes.
                value.name = ( string )nameIn.Value;
                // Passing the same instance on lets later blocks chain further changes onto it.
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
