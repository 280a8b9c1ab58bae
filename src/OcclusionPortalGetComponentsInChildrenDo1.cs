/*
 * A two-argument variant of the GetComponentsInChildren block that also takes includeInactive. The
 * entry trigger soft-casts the portal and routes a null result to Error with a message. Otherwise
 * it calls Unity with both inputs, stores the Component array, echoes t and includeInactive, and
 * fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "GetComponentsInChildren", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
    [Obsolete]
    public class OcclusionPortalGetComponentsInChildrenDo1 : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal Instance" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.Type ), Name = "t" )]
        public Variable tIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Type ), Name = "t" )]
        public Variable tOut = null;

        /// <summary>
        /// This input must hold a boolean when In runs. The unboxing cast there throws
        /// NullReferenceException when the value is null and InvalidCastException when it is
        /// another type.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.Boolean ), Name = "includeInactive" )]
        public Variable includeInactiveIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Boolean ), Name = "includeInactive" )]
        public Variable includeInactiveOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.Component[] ), Name = "result" )]
        public Variable result = null;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );

        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            if( OcclusionPortal == null )
            {
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // When includeInactive is true, components on inactive children are included too. For
            // example, a child whose game object is disabled is returned only when the flag is
            // true.
            result.Value = OcclusionPortal.GetComponentsInChildren( (System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value );

            tOut.Value = tIn.Value; 
            // Both inputs are echoed only after the call, so if the call throws, neither output
            // changes.
            includeInactiveOut.Value = includeInactiveIn.Value; 

            ActivateTrigger();

        }

    }
}
