using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("networkView", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of ConfigurableJoint")]
    public class ConfigurableJointnetworkViewGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Local, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;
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
// both reach Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Filled in before the trigger so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// A null networkView is passed through and Exit still fires.
networkviewOut.Value = result.networkView;
base.ActivateTrigger();
        }
    }
}
