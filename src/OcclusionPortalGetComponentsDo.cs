/*
 * Wraps OcclusionPortal.GetComponents(Type) as a logic block that returns every component of the
 * given type on the portal's game object as a Component array. A null or non-portal input writes
 * an error message, fires Error, and leaves result untouched. Otherwise result and the echoed type
 * are set and the unnamed trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "GetComponents", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.GetComponents()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
    [Obsolete]
    public class OcclusionPortalGetComponentsDo : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal Instance" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.Type ), Name = "type" )]
        public Variable typeIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Type ), Name = "type" )]
        public Variable typeOut = null;

        /// <summary>
        /// Holds the array returned by Unity, which is empty rather than null when no component
        /// matches.
        /// </summary>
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
                // Only this path writes errorMessage, so a successful run leaves any earlier
                // message in place.
                errorMessage.Value = "OcclusionPortal Instance is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            result.Value = OcclusionPortal.GetComponents( (System.Type)typeIn.Value );

            // The type is echoed after the lookup, so on the Error path typeOut also keeps its
            // previous value.
            typeOut.Value = typeIn.Value; 

            ActivateTrigger();

        }

    }
}
