/*
 * Wraps Cloth.GetComponentsInChildren(Type) as a logic block. In gathers matching components from
 * the Cloth's GameObject and its descendants into a Component[] in result, copies tIn to tOut and
 * fires the default output. A missing Cloth sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
    [ Obsolete ]public class ClothGetComponentsInChildrenDo : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( Type ), Name = "t" )]
        public Variable tIn;
        [ Parameter( VariableType.Expression, typeof( Type ), Name = "t" )]
        public Variable tOut;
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
            // Under Unity's overloaded equality, a destroyed Cloth also compares equal to null, so
            // it is reported as an error as well.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // A tIn that is not a Type throws InvalidCastException here, before anything is
            // written.
            result.Value = param_0.GetComponentsInChildren( ( Type )tIn.Value );
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
