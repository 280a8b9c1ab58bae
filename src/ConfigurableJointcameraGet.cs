using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointcameraGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable cameraOut;
        [Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In () 
        {
bool expectedReferenceEquality = true;
// as gives null for any other type, and Unity's != treats a destroyed joint as null, so both end
// on Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Written before the trigger so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// A null camera is still written out and Exit fires. Only a missing joint goes to Error.
cameraOut.Value = result.camera;
base.ActivateTrigger();
        }
    }
}
