/*
 * Wraps the OcclusionArea.SendMessage overload that takes a method name, a value and
 * SendMessageOptions. In resolves the instance, sends the message, echoes methodName, value and
 * options to their outputs and returns the instance through result for chaining. If the instance
 * input is empty, destroyed or of another type, errorMessage is set and Error fires instead, with
 * no other output changed.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaSendMessageDo : LogicBlock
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
        /// This value is passed as-is to the receiving method; the (System.Object) cast in In never
        /// fails, and null is allowed.
        /// </summary>
        [Parameter(VariableType.VariableIn, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        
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
        
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // SendMessage reaches only the MonoBehaviours on this object's own game object,
            // whereas BroadcastMessage also walks its children. The options unboxing throws on a
            // null or unset options input.
            OcclusionAreaLocal.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            // The outputs are set before ActivateTrigger, so when it fires they hold exactly the
            // values this call used.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Result is the same instance that came in, not a copy.
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
