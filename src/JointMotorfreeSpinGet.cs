/*
 * Reads freeSpin from a JointMotor held in JointMotorIn and writes it as a boxed bool to
 * freespinOut before activating the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return freeSpin (Boolean) property of JointMotor")]
  [VisualLogicBlock("freeSpin", "UnityEngine/JointMotor", ParentName = "JointMotor Get")]
  public class JointMotorfreeSpinGet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable freespinOut;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // A null or non-JointMotor input makes this cast throw before any output is written or
      // trigger fires, and only Exit is registered, so there is no error path.
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      this.freespinOut.Value = (object) jointMotor.freeSpin;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
