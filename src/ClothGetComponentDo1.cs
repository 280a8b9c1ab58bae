/*
 * Wraps the string overload of Cloth.GetComponent as a logic block. In looks the component up by
 * the type name in typeIn, writes it to result, passes the name on to typeOut and fires the
 * default output. A missing Cloth writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponent", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponent()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
    [ Obsolete ]public class ClothGetComponentDo1 : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( string ), Name = "type" )]
        public Variable typeIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "type" )]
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
            // Empty, non-Cloth and destroyed Cloth inputs all compare equal to null here and take
            // the Error path.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // A null typeIn passes the string cast unchanged, but a non-string value throws
            // InvalidCastException.
            result.Value = param_0.GetComponent( ( string )typeIn.Value );
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
