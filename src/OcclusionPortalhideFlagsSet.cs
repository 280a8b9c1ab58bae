/*
 * Writes a HideFlags value onto an OcclusionPortal and passes the portal on. The entry trigger
 * soft-casts the input and sends a null or destroyed portal to the Error trigger with a message.
 * Otherwise it assigns the flags, copies the same instance to OcclusionPortalOut, and fires the
 * unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "hideFlags", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set" )]
    [VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of OcclusionPortal" )]
    [Obsolete]
    public class OcclusionPortalhideFlagsSet : LogicBlock
    {

        //IN
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalIn = null;

        /// <summary>
        /// This input is unboxed to HideFlags in In, so a null value throws NullReferenceException
        /// instead of reaching the Error trigger.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.HideFlags ), Name = "hideFlags" )]
        public Variable hideFlagsIn = null;

        //OUT
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );

        }

        [EntryTrigger]
        public void In()
        {
            bool test = true;

            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            bool notNull = ( OcclusionPortal != null );

            if( !notNull )
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // This is always true here, since the null case returned above.
            if( notNull == test )
            {
                OcclusionPortal.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value; 
                // The output is set only after the assignment, so a downstream block sees the
                // portal with its new flags.
                OcclusionPortalOut.Value = OcclusionPortal;

                ActivateTrigger();
            }
        }
    }



}
