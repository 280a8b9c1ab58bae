/*
 * Calls BroadcastMessage with a method name on a collider taken from the graph, passes the name
 * through to an output, and hands the collider back as result. A missing collider sets an error
 * text and fires Error, then returns before the call, so no outputs are written on that path.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription( "Collider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderBroadcastMessageDo2 : LogicBlock
    {
        /// <summary>
        /// ColliderIn is read with an as-cast, so a value of any other type takes the same Error
        /// path as null.
        /// </summary>
        public Variable ColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// result receives the collider instance itself, because BroadcastMessage returns nothing.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In()
        {
            //  Local variables
            Collider lc = ColliderIn.Value as Collider;
            
            //  Check parameter to make sure it is not null
            if( lc == null )
            {
                // The == null test on a Collider uses Unity's Object comparison, so a destroyed
                // collider also lands here. errorMessage is only written on this path and keeps
                // its old text after a later success.
                errorMessage.Value = (object)"Collider Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Execute the expression
            lc.BroadcastMessage( (string)methodNameIn.Value );

            //  Copy over the input to the ouput parameters
            methodNameOut.Value = methodNameIn.Value;

            //  Set any output expression results
            result.Value = lc;
            ActivateTrigger();
        }
    }
}
