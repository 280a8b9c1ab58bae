using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("axis", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets axis (Vector3) property of ConfigurableJoint")]
    public class ConfigurableJointaxisSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable axisIn;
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
// This cast throws if axisIn does not hold a Vector3. The joint check has already passed, so Error
// does not fire.
result.axis = ((UnityEngine.Vector3)axisIn.Value);
// Hands the same joint to the output so blocks can be chained.
ConfigurableJointOut.Value = result;
base.ActivateTrigger();
        }
    }
}
