/*
 * Wraps OcclusionPortal.SendMessageUpwards as a logic block. The entry trigger soft-casts the
 * portal and, on null, sets an error message and fires Error. Otherwise it sends the message with
 * the given method name, argument and options, echoes all three inputs, exposes the portal itself
 * through result, and fires the unnamed trigger. The call returns nothing, so result carries the
 * instance rather than a return value.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "SendMessageUpwards", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Do" )]
    [VisualLogicBlockDescription( "OcclusionPortal.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - OcclusionPortal Instance (OcclusionPortal)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
    [Obsolete]
    public class OcclusionPortalSendMessageUpwardsDo : LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal Instance" )]
        public Variable OcclusionPortalIn = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;


        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.String ), Name = "methodName" )]
        public Variable methodNameIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "methodName" )]
        public Variable methodNameOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.Object ), Name = "value" )]
        public Variable valueIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.Object ), Name = "value" )]
        public Variable valueOut = null;

        /// <summary>
        /// This input is unboxed when In runs, so it must hold a SendMessageOptions value; a null
        /// value throws NullReferenceException there.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
        public Variable optionsIn = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.SendMessageOptions ), Name = "options" )]
        public Variable optionsOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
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

            // Unity calls the named method on every script attached to the portal's game object,
            // then on each ancestor up to the root. With RequireReceiver an error is logged when
            // no receiver is found, while DontRequireReceiver stays silent.
            OcclusionPortal.SendMessageUpwards( (System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );

            methodNameOut.Value = methodNameIn.Value; 
            valueOut.Value = valueIn.Value; 
            optionsOut.Value = optionsIn.Value; 

            // Although it is labelled as the OcclusionPortal output, result is simply the input
            // instance, which lets later blocks chain on the same portal.
            result.Value = OcclusionPortal;

            ActivateTrigger();

        }

    }
}
