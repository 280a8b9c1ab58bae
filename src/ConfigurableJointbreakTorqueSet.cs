using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("breakTorque", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets breakTorque (Single) property of ConfigurableJoint")]
    public class ConfigurableJointbreakTorqueSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable breakTorqueIn;
        public Variable ConfigurableJointOut;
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
// A wrong-typed or destroyed joint also comes out null here and fires Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// Unboxing needs an exact float, so a boxed double such as 2.0 throws here. Error does not fire.
result.breakTorque = ((float)breakTorqueIn.Value);
// Hands the same joint on so blocks can be chained.
ConfigurableJointOut.Value = result;
base.ActivateTrigger();
        }
    }
}
