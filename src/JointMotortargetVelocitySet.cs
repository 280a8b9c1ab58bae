/*
 * Sets targetVelocity on a copy of the JointMotor taken from JointMotorIn, using the value in
 * targetVelocityIn, and publishes the copy in JointMotorOut before activating the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets targetVelocity (Single) property of JointMotor")]
  [VisualLogicBlock("targetVelocity", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
  public class JointMotortargetVelocitySet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable targetVelocityIn;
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
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      // The cast demands a boxed float; an int such as 100 is not widened to 100f but throws,
      // leaving JointMotorOut untouched.
      jointMotor.targetVelocity = (float) this.targetVelocityIn.Value;
      // Boxing here makes a new object, so the changed motor survives this method only through
      // JointMotorOut.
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
