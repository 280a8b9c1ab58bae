using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("breakForce", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return breakForce (Single) property of ConfigurableJoint")]
    public class ConfigurableJointbreakForceGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable breakforceOut;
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
// A value of any other type, or a destroyed joint under Unity's !=, also counts as null and fires
// Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Assigned before the trigger so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// Unity uses Infinity as the unbreakable default, so this output may be PositiveInfinity.
breakforceOut.Value = result.breakForce;
base.ActivateTrigger();
        }
    }
}
