using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads anchor from the joint. A missing joint fires Error, never Exit.
    /// </summary>
    [VisualLogicBlock("anchor", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return anchor (Vector3) property of ConfigurableJoint")]
    public class ConfigurableJointanchorGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable anchorOut;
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
// as gives null for a value of any other type, and Unity's != treats a destroyed joint as null, so
// both go to Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Set before the trigger fires so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
anchorOut.Value = result.anchor;
base.ActivateTrigger();
        }
    }
}
