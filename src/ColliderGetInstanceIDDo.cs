/*
 * Reads GetInstanceID from a collider supplied by the graph and outputs the int as result, then
 * fires the success trigger. A null input, a non-Collider input or a destroyed collider instead
 * sets a fixed error text, fires Error and returns.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription( "Collider.GetInstanceID()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n" )]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
    public class ColliderGetInstanceIDDo : LogicBlock
    {
        public Variable ColliderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// On the Error path result is not written, so it keeps whatever value it held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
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
                // Only this path writes errorMessage, so after a success it still holds any
                // earlier text.
                errorMessage.Value = (object)"Collider Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            //  Set any output expression results
            result.Value = lc.GetInstanceID();
            
            //  Activate exit trigger
            ActivateTrigger();
        }
    }
}
