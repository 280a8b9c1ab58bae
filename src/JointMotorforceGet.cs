/*
 * Reads the force value from a JointMotor held in JointMotorIn, writes it as a boxed float to
 * forceOut, then activates the block's triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("force", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
  [VisualLogicBlockDescription("Return force (Single) property of JointMotor")]
  public class JointMotorforceGet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable forceOut;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // The unboxing cast throws if the input is null or not a JointMotor; nothing here catches
      // that, so no trigger fires in that case.
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      this.forceOut.Value = (object) jointMotor.force;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
