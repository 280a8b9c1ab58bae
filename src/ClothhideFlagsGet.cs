/*
 * Reads the hideFlags enum of a Cloth into hideflagsOut and fires the default output. When ClothIn
 * holds no usable Cloth, it writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("hideFlags", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of Cloth" )]
    [ Obsolete ]public class ClothhideFlagsGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( HideFlags ), Name = "hideFlags" )]
        public Variable hideflagsOut;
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
            // Non-Cloth and destroyed Cloth inputs fail this test just as an empty one does,
            // through the as cast and Unity's equality.
            if ( value != null )
            {
                hideflagsOut.Value = value.hideFlags;
                // hideflagsOut is set before the trigger, so downstream blocks read this call's
                // value.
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
