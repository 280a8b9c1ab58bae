/*
 * Wraps Cloth.GetComponentInChildren(Type) as a logic block. In searches the Cloth's GameObject
 * and its children for the Type in tIn, stores the match in result, copies tIn to tOut and fires
 * the default output. With no Cloth, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentInChildren", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do" )]
		[ VisualLogicBlockDescription( "Cloth.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
    [ Obsolete ]public class ClothGetComponentInChildrenDo : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        [ Parameter( VariableType.Input, typeof( Type ), Name = "t" )]
        public Variable tIn;
        [ Parameter( VariableType.Expression, typeof( Type ), Name = "t" )]
        public Variable tOut;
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
            // This check covers empty, non-Cloth and destroyed Cloth inputs alike, because the as
            // cast and Unity's equality all give null.
            if ( param_0 == null )
            {
                errorMessage.Value = "Cloth Instance is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            result.Value = param_0.GetComponentInChildren( ( Type )tIn.Value );
            // Both outputs are written before the trigger below fires, so later blocks see this
            // call's values.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
