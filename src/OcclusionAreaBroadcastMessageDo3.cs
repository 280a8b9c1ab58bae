/*
 * Wraps the OcclusionArea.BroadcastMessage overload that takes a method name and
 * SendMessageOptions but no argument. In checks the instance, broadcasts, echoes methodName and
 * options to their outputs and returns the instance as result. If the instance is missing or is
 * not an OcclusionArea, errorMessage is set and Error fires instead, and the other outputs are
 * left as they were.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaBroadcastMessageDo3 : LogicBlock
    {
        #region Inputs parameters

        [Parameter(VariableType.VariableIn, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// This input must hold a SendMessageOptions value when In runs, because In unboxes it and
        /// a null value or another type throws rather than reaching Error.
        /// </summary>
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
        
			// Destroyed instances also compare equal to null through Unity's overloaded operator
			// and land in this branch.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // With DontRequireReceiver, a name that no component implements is silently ignored;
            // with RequireReceiver, Unity logs an error.
            OcclusionAreaLocal.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            // The outputs are written before ActivateTrigger, so they reflect this run when it
            // fires.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
