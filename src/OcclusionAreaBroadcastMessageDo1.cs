/*
 * Exposes the two-argument OcclusionArea.BroadcastMessage overload, which sends a method name and
 * one argument and has no options input. In resolves the instance, broadcasts, passes methodName
 * and parameter through unchanged and hands back the instance as result. A missing instance
 * instead sets errorMessage and fires Error.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaBroadcastMessageDo1 : LogicBlock
    {
        #region Inputs parameters

        /// <summary>
        /// This input is resolved with an as cast, so a value of the wrong type or a destroyed
        /// object is reported through the Error path, just like an empty input.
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
        
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Without an options argument, Unity uses RequireReceiver, which logs an error when no
            // component in the hierarchy has the method. The methodName cast throws only for a
            // non-string value.
            OcclusionAreaLocal.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);

            // The pass-through outputs are filled after the call and before ActivateTrigger, so
            // they already hold this run's values when it fires.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
