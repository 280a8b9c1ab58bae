/*
 * Calls BroadcastMessage on a collider from the graph with both a method name and a
 * SendMessageOptions value, then echoes both inputs to outputs and returns the collider as result.
 * A missing collider sets an error text, fires Error and returns, so neither the call nor the
 * outputs happen on that path.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    [VisualLogicBlockDescription( "Collider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
    public class ColliderBroadcastMessageDo3 : LogicBlock
    {
        /// <summary>
        /// The as-cast makes a non-Collider value behave like null, and Unity's == also treats a
        /// destroyed collider as null.
        /// </summary>
        public Variable ColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// optionsIn must hold a SendMessageOptions value. Its cast runs only after the collider
        /// check, so a null options input with a valid collider throws instead of reaching Error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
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
                errorMessage.Value = (object)"Collider Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Execute the expression
            lc.BroadcastMessage( (string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );

            //  Copy over the input to the ouput parameters
            methodNameOut.Value = methodNameIn.Value;
            // optionsOut echoes the same value that was passed to the call, so later blocks can
            // reuse it.
            optionsOut.Value = optionsIn.Value;

            //  Set any output expression results
            result.Value = lc;
            ActivateTrigger();
        }
    }
}
