using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anchor", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets anchor (Vector3) property of ConfigurableJoint")]
    public class ConfigurableJointanchorSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable anchorIn;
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
// A wrong-typed or destroyed joint also comes out null here and takes the Error path.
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
// This cast throws if anchorIn does not hold a Vector3. The joint check has already passed, so
// Error does not fire.
result.anchor = ((UnityEngine.Vector3)anchorIn.Value);
// Passes the same joint on so later blocks can keep working on it.
ConfigurableJointOut.Value = result;
base.ActivateTrigger();
        }
    }
}
