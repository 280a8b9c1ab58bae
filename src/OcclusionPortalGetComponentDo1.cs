/*
 * Follows the same flow as the Type-based GetComponent block, but the type is given as a string. A
 * null or non-portal input sets the error message and fires Error. Otherwise the lookup result and
 * the echoed type string are written before the unnamed trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "GetComponent", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.GetComponent()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
    [Obsolete]
    public class OcclusionPortalGetComponentDo1 : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal Instance" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.String ), Name = "type" )]
        public Variable typeIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "type" )]
        public Variable typeOut = null;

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
            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            if( OcclusionPortal == null )
            {
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // The string overload finds the component by its type name rather than by a Type
            // object, for example "Collider". When nothing matches, Unity returns null, and that
            // null is stored as is.
            result.Value = OcclusionPortal.GetComponent( (System.String)typeIn.Value );

            // The name string is echoed after the call, so it is available downstream even when
            // result is null.
            typeOut.Value = typeIn.Value; 

            ActivateTrigger();

        }

    }
}
