/*
 * Wraps the OcclusionArea.SendMessage overload that takes a method name and SendMessageOptions but
 * no value. In resolves the instance, sends the message, copies methodName and options to their
 * outputs and returns the instance as result. A missing, destroyed or wrong-typed instance sets
 * errorMessage and fires Error instead, leaving the other outputs unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription(@"OcclusionArea.SendMessage()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaSendMessageDo3 : LogicBlock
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
        /// This input needs a SendMessageOptions value when In runs, because In unboxes it and a
        /// null value or another type throws instead of reaching Error.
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
        
			// A destroyed OcclusionArea compares equal to null through Unity's operator and also
			// ends up here.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // The message reaches only components on this game object. DontRequireReceiver ignores
            // a missing receiver, while RequireReceiver logs an error.
            OcclusionAreaLocal.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            // These outputs are set before ActivateTrigger so they carry this run's values when it
            // fires.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
