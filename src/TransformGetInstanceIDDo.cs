/*
 * Reads the Unity instance ID of a Transform into result. In() sends a missing, destroyed or
 * non-Transform input to the Error trigger with a message. Otherwise it writes the ID and fires
 * the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Transform.GetInstanceID()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
")]
    public class TransformGetInstanceIDDo : LogicBlock
    {
        public Variable TransformIn;
        [ParameterAttribute(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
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

            UnityEngine.Transform _TransformIn = TransformIn.Value as UnityEngine.Transform;
            // The as cast makes a wrong-typed value null, so that case shares this branch with a
            // missing Transform.
            if (_TransformIn == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // GetInstanceID returns the int that Unity assigns to this object. Two references
            // yield equal values only when they point at the same object.
            result.Value = _TransformIn.GetInstanceID();

            ActivateTrigger();
        }
    }
}
