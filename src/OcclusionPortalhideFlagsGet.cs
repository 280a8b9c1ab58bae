/*
 * Reads OcclusionPortal.hideFlags into an output variable. The entry trigger soft-casts the input
 * and reports a null or destroyed portal through errorMessage and the Error trigger. Otherwise it
 * copies the flags and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "hideFlags", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get" )]
    [VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of OcclusionPortal" )]
    [Obsolete]
    public class OcclusionPortalhideFlagsGet : LogicBlock
    {


        //IN
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalIn = null;


        //OUT
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.HideFlags ), Name = "hideFlags" )]
        public Variable hideflagsOut = null;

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

            // By this point notNull is always true, because the null case has already returned.
            // This branch therefore runs on every call that gets past the check.
            if( notNull == test )
            {
                // HideFlags is a bit-flag enum, so the output can hold several flags combined, for
                // example HideInHierarchy together with NotEditable.
                hideflagsOut.Value = OcclusionPortal.hideFlags;

                ActivateTrigger();
            }
        }
    }
}
