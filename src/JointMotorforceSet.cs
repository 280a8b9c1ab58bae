/*
 * Takes a JointMotor, replaces its force with the value from forceIn and writes the changed motor
 * to JointMotorOut, then activates the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("force", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
  [VisualLogicBlockDescription("Sets force (Single) property of JointMotor")]
  public class JointMotorforceSet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable forceIn;
    public Variable JointMotorOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Unboxing yields a copy of the struct, so the motor boxed in JointMotorIn keeps its old
      // force; only JointMotorOut carries the change.
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      // The float unboxing needs an exact type match: a boxed double such as 5.0 throws
      // InvalidCastException instead of converting to 5f.
      jointMotor.force = (float) this.forceIn.Value;
      this.JointMotorOut.Value = (object) jointMotor;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
