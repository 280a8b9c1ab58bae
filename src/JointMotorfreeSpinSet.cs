/*
 * Copies the JointMotor from JointMotorIn, sets freeSpin on the copy from freeSpinIn, and stores
 * the result in JointMotorOut before activating the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("freeSpin", "UnityEngine/JointMotor", ParentName = "JointMotor Set")]
  [VisualLogicBlockDescription("Sets freeSpin (Boolean) property of JointMotor")]
  public class JointMotorfreeSpinSet : LogicBlock
  {
    public Variable JointMotorIn;
    public Variable freeSpinIn;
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
      // This local is an unboxed copy, so the input variable still holds the original motor after
      // the assignment below.
      UnityEngine.JointMotor jointMotor = (UnityEngine.JointMotor) this.JointMotorIn.Value;
      // freeSpinIn must hold a boxed bool; null or another type, such as the int 1, throws here
      // and JointMotorOut keeps its previous value.
      jointMotor.freeSpin = (bool) this.freeSpinIn.Value;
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
