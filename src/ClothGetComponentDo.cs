/*
 * Wraps Cloth.GetComponent(Type) as a logic block. When In fires, it reads a Cloth and a Type from
 * its inputs, writes the component it finds to result, copies the Type to typeOut, then fires the
 * default output. If there is no Cloth, it writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponent", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponent()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
    [ Obsolete ]public class ClothGetComponentDo : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( Type ), Name = "type" )]
        public Variable typeIn;
        [ Parameter( VariableType.Expression, typeof( Type ), Name = "type" )]
        public Variable typeOut;
        [ Parameter( VariableType.Expression, typeof( Component ), Name = "result" )]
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
            // The as cast gives null for an empty or non-Cloth input, and Unity's overloaded
            // equality treats a destroyed Cloth as null too, so all three take the Error path.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // If typeIn holds something that is not a Type, this cast throws InvalidCastException
            // before any output is set.
            result.Value = param_0.GetComponent( ( Type )typeIn.Value );
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
