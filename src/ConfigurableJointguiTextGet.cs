using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/ConfigurableJoint",  ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointguiTextGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Local, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;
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
  // Assigned ahead of the trigger so Error handlers can read it.
  errorMessage.Value = "ConfigurableJoint is NULL";
  base.ActivateTrigger("Error");
  return;
}
if (referenceEquals != expectedReferenceEquality)
{
  return;
}
// A null guiText is still written out and Exit fires.
guitextOut.Value = result.guiText;
base.ActivateTrigger();
        }
    }
}
