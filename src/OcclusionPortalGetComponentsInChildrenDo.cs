/*
 * Exposes OcclusionPortal.GetComponentsInChildren(Type) as a logic block that gathers matching
 * components from the portal's game object and its descendants into a Component array. If the soft
 * cast fails or the portal is destroyed, the block sets the error message and fires Error before
 * writing any output. Otherwise result and the echoed t are set and the unnamed trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "GetComponentsInChildren", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
    [Obsolete]
    public class OcclusionPortalGetComponentsInChildrenDo : LogicBlock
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
            // The soft cast turns a wrong-typed value into null, so it is reported through Error
            // instead of being thrown.
            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            if( OcclusionPortal == null )
            {
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // This overload leaves out inactive game objects, and the sibling block with an
            // includeInactive input covers that case. An array with no elements means there was no
            // active match.
            result.Value = OcclusionPortal.GetComponentsInChildren( (System.Type)tIn.Value );

            tOut.Value = tIn.Value; 

            ActivateTrigger();

        }

    }
}
