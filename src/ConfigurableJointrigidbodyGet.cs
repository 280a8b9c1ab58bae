using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointrigidbodyGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Local, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
// both fire Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Written before the trigger so Error handlers see it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// A null rigidbody is copied out unchanged and Exit still fires. Only a missing joint goes to
// Error.
rigidbodyOut.Value = result.rigidbody;
base.ActivateTrigger();
        }
    }
}
