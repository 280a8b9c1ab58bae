using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ConfigurableJoint")]
    [VisualLogicBlock("audio", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [Obsolete]
    public class ConfigurableJointaudioGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Local, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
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
// A wrong-typed input or a destroyed joint also compares as null here and fires Error.
UnityEngine.ConfigurableJoint result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
bool referenceEquals = result != null;
if (!referenceEquals)
{
  // Filled in before the trigger so the Error branch can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// If audio comes back null it is still copied out and Exit fires.
audioOut.Value = result.audio;
base.ActivateTrigger();
        }
    }
}
