/*
 * Exposes OcclusionPortal.GetComponentInChildren(Type) as a logic block. The soft cast and null
 * check route failures to the Error trigger with a message. Otherwise the block writes the first
 * matching component found on the portal's game object or its children to result, echoes t, and
 * fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "GetComponentInChildren", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
    [Obsolete]
    public class OcclusionPortalGetComponentInChildrenDo : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal Instance" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        /// <summary>
        /// The t input is cast to Type only when In runs, so a value of another type throws
        /// InvalidCastException there.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.Type ), Name = "t" )]
        public Variable tIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Type ), Name = "t" )]
        public Variable tOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.Component ), Name = "result" )]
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
            // Values that are missing, of another type, or destroyed all compare equal to null
            // here and take the Error path.
            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            if( OcclusionPortal == null )
            {
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // This one-argument overload skips inactive children, so a null result means no active
            // match was found.
            result.Value = OcclusionPortal.GetComponentInChildren( (System.Type)tIn.Value );

            tOut.Value = tIn.Value; 

            ActivateTrigger();

        }

    }
}
