using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("axis", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return axis (Vector3) property of ConfigurableJoint")]
    public class ConfigurableJointaxisGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable axisOut;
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
// as gives null for a value of any other type, and Unity's != counts a destroyed joint as null, so
// both reach Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Set ahead of the trigger so Error handlers see it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
axisOut.Value = result.axis;
base.ActivateTrigger();
        }
    }
}
