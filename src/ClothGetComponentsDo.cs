/*
 * Wraps Cloth.GetComponents(Type) as a logic block. In collects every component of the Type in
 * typeIn on the Cloth's GameObject into a Component[] in result, copies the Type to typeOut and
 * fires the default output. With no Cloth, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponents", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponents()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
    [ Obsolete ]public class ClothGetComponentsDo : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( Type ), Name = "type" )]
        public Variable typeIn;
        [ Parameter( VariableType.Expression, typeof( Type ), Name = "type" )]
        public Variable typeOut;
        [ Parameter( VariableType.Expression, typeof( Component[] ), Name = "result" )]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }
        [ EntryTrigger ]
        public void In()
        {
            var param_0 = ClothIn.Value as Cloth;
            // Empty, non-Cloth and destroyed Cloth inputs all end up here, because the as cast and
            // Unity's equality yield null.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // A typeIn that is not a Type throws InvalidCastException, which leaves result and
            // typeOut unchanged.
            result.Value = param_0.GetComponents( ( Type )typeIn.Value );
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
