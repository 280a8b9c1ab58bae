/*
 * Broadcasts a named message without an argument from a Transform to its game object and every
 * child. A missing or destroyed Transform fires Error with a message. Otherwise the call is made,
 * the method name is echoed to methodNameOut, and result receives the Transform before the default
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.BroadcastMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [ObsoleteAttribute]
    public class TransformBroadcastMessageDo2 : LogicBlock
    {
        public Variable TransformIn;
        public Variable result;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            // The as cast maps a wrong-typed input to null, so it is reported like a missing
            // Transform.
            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity uses RequireReceiver here by default and logs an error if no script in the
            // hierarchy has the method. A non-string methodNameIn throws at the cast.
            _TransformIn.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Returning the same Transform lets later blocks chain on it.
            result.Value = _TransformIn;

            ActivateTrigger();
        }
    }
}
