using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("breakTorque", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return breakTorque (Single) property of ConfigurableJoint")]
    public class ConfigurableJointbreakTorqueGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable breaktorqueOut;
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
// A value of any other type, or a joint Unity reports as destroyed, also counts as null and fires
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
// Unity uses Infinity as the unbreakable default, so this may output PositiveInfinity.
breaktorqueOut.Value = result.breakTorque;
base.ActivateTrigger();
        }
    }
}
