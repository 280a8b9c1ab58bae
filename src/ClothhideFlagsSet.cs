/*
 * Sets a Cloth's hideFlags from hideFlagsIn, passes the same Cloth on to ClothOut so later blocks
 * can keep working on it, and fires the default output. Without a Cloth, it writes errorMessage
 * and fires Error and leaves ClothOut untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("hideFlags", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Set" )]
		[ VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of Cloth" )]
    [ Obsolete ]public class ClothhideFlagsSet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Input, typeof( HideFlags ), Name = "hideFlags" )]
        public Variable hideFlagsIn;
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
                // The cast unboxes, so an empty hideFlagsIn throws NullReferenceException before
                // the flags change.
                value.hideFlags = ( HideFlags )hideFlagsIn.Value;
                // ClothOut receives the input Cloth itself, which now carries the new flags.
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
