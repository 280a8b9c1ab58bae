/*
 * Wraps the two-argument OcclusionArea.SendMessage overload, which sends a method name and one
 * value to the object's own components and has no options input. In checks the instance, sends the
 * message, passes methodName and value through to their outputs and returns the instance as
 * result. A missing or wrong-typed instance sets errorMessage and fires Error instead.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaSendMessageDo1 : LogicBlock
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
        
        [Parameter(VariableType.VariableIn, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.Object), Name = "value")]
        public Variable valueOut;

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
        
			// Unity's overloaded equality puts destroyed instances in this branch as well.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Without options, Unity applies RequireReceiver, so an error is logged when no
            // component on the game object has the named method. A non-string methodName throws on
            // the cast.
            OcclusionAreaLocal.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);

            // The values are copied through after the send returns and before ActivateTrigger, so
            // they are already set when it fires.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Returning the instance lets a following block reuse it.
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
