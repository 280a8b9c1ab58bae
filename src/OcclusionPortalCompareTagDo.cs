/*
 * Wraps OcclusionPortal.CompareTag as a visual logic block. The entry trigger reads the portal and
 * the tag from its input variables, stores the comparison in the result output, echoes the tag,
 * and branches on that boolean. OnInitializeDefaultData registers the TRUE and FALSE triggers. The
 * true branch fires the unnamed trigger, and the false branch fires FALSE.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "CompareTag", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.CompareTag()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
    [Obsolete]
    public class OcclusionPortalCompareTagDo : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.String ), Name = "tag" )]
        public Variable tagIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "tag" )]
        public Variable tagOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Boolean ), Name = "result" )]
        public Variable result = null;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "TRUE" );
            RegisterOutputTrigger( "FALSE" );

        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast rather than an as cast, so a value of another type throws
            // InvalidCastException. A null value makes the following CompareTag instance call
            // throw NullReferenceException.
            UnityEngine.OcclusionPortal OcclusionPortal = (UnityEngine.OcclusionPortal)OcclusionPortalIn.Value;
                        
            result.Value = OcclusionPortal.CompareTag( (System.String)tagIn.Value );

            // The tag is passed through unchanged so that downstream blocks can read it from this
            // block's output.
            tagOut.Value = tagIn.Value; 
            
            if( (System.Boolean)result.Value )
            {
                    ActivateTrigger();
                    return;
            }
                
            ActivateTrigger( "FALSE" );

        }

    }
}
