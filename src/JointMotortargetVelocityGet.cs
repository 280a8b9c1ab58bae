/*
 * Reads targetVelocity from a JointMotor held in JointMotorIn and writes it as a boxed float to
 * targetvelocityOut, then activates the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("targetVelocity", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
  [VisualLogicBlockDescription("Return targetVelocity (Single) property of JointMotor")]
  public class JointMotortargetVelocityGet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable targetvelocityOut;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      // The float is boxed anew on each call, so targetvelocityOut holds a snapshot and does not
      // follow later changes to the motor.
      this.targetvelocityOut.Value = (object) jointMotor.targetVelocity;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
