/*
 * Wraps Cloth.GetComponentsInChildren(Type, bool) as a logic block. In gathers components of type
 * tIn from the Cloth's GameObject and its descendants into result, with includeInactiveIn deciding
 * whether inactive children are searched. It then copies both inputs to their outputs and fires
 * the default output. A missing Cloth sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
    [ Obsolete ]public class ClothGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( Type ), Name = "t" )]
        public Variable tIn;
        [ Parameter( VariableType.Expression, typeof( Type ), Name = "t" )]
        public Variable tOut;
        [ Parameter( VariableType.Input, typeof( bool ), Name = "includeInactive" )]
        public Variable includeInactiveIn;
        [ Parameter( VariableType.Expression, typeof( bool ), Name = "includeInactive" )]
        public Variable includeInactiveOut;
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
            // The as cast and Unity's overloaded equality send empty, non-Cloth and destroyed
            // inputs alike to Error.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            // The bool cast unboxes, so an unset includeInactiveIn throws NullReferenceException
            // and a non-bool value throws InvalidCastException. In either case no output is
            // written.
            result.Value = param_0.GetComponentsInChildren( ( Type )tIn.Value, ( bool )includeInactiveIn.Value );
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
