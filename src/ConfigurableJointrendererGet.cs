using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ConfigurableJoint")]
    [VisualLogicBlock("renderer", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    public class ConfigurableJointrendererGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Local, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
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
// A value of any other type, or a joint Unity reports as destroyed, counts as null and goes to
// Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Set before the trigger so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// If renderer is null it is still written out and Exit fires. Only a missing joint goes to Error.
rendererOut.Value = result.renderer;
base.ActivateTrigger();
        }
    }
}
