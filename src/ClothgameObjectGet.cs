/*
 * Returns the GameObject a Cloth is attached to. In reads the Cloth, writes its gameObject to
 * gameobjectOut and fires the default output, or writes errorMessage and fires Error when no Cloth
 * is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("gameObject", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return gameObject (GameObject) property of Cloth" )]
    [ Obsolete ]public class ClothgameObjectGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( GameObject ), Name = "gameObject" )]
        public Variable gameobjectOut;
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
            // The as cast turns a non-Cloth input into null, and Unity's equality does the same
            // for a destroyed Cloth, so both reach the else branch.
            if ( value != null )
            {
                gameobjectOut.Value = value.gameObject;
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
