/*
 * Wraps the OcclusionArea.BroadcastMessage overload that takes a method name, an argument and
 * SendMessageOptions. The In entry trigger checks the instance, performs the broadcast, echoes the
 * three inputs to their outputs and returns the instance through result so following blocks can
 * reuse it. With no usable instance it writes errorMessage and fires Error instead, leaving all
 * other outputs untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription(@"OcclusionArea.BroadcastMessage()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaBroadcastMessageDo : LogicBlock
    {
        #region Inputs parameters

        /// <summary>
        /// This input is read with an as cast in In, so a value of any other type counts as a
        /// missing instance.
        /// </summary>
        [Parameter(VariableType.VariableIn, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.VariableIn, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        
        [Parameter(VariableType.VariableIn, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.VariableOut, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        #endregion

        #region Output variables parameters

        [Parameter(VariableType.VariableOut, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
        public Variable result;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error"); // It's not mandatory to use. Only use when you need to show an error info using errorMessage.
        }

        #region Entry triggers

        [EntryTrigger]
        public void In()
        {
			UnityEngine.OcclusionArea OcclusionAreaLocal = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
        
			// Unity's overloaded equality makes a destroyed OcclusionArea compare equal to null,
			// so a destroyed instance also takes the Error branch.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Options is unboxed, so an unset or null options input throws here instead of going
            // to Error. A non-string methodName also throws, while a null one passes the cast.
            OcclusionAreaLocal.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Returning the same instance lets another block act on it without rewiring the
            // original input.
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
