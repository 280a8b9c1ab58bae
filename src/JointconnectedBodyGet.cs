/*
 * Reads the connectedBody of a Joint given in JointIn; when there is no joint it sets errorMessage
 * and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of Joint")]
  [VisualLogicBlock("connectedBody", "UnityEngine/Joint", ParentName = "Joint Get")]
  public class JointconnectedBodyGet : LogicBlock
  {
    public Variable JointIn;
    public Variable connectedbodyOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      bool expected = true;
      // The as cast turns an input of any other type into null, so a wrong type is also reported
      // as "Joint is NULL".
      UnityEngine.Joint joint = this.JointIn.Value as UnityEngine.Joint;
      // Comparing as UnityEngine.Object uses Unity's overloaded equality, so a joint whose
      // component has been destroyed also counts as missing.
      bool hasJoint = (UnityEngine.Object) joint != (UnityEngine.Object) null;
      if (!hasJoint)
      {
        this.errorMessage.Value = (object) "Joint is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (hasJoint != expected)
          return;
        // connectedBody can itself be null; it is passed on as is and not treated as an error.
        this.connectedbodyOut.Value = (object) joint.connectedBody;
        this.ActivateTrigger();
      }
    }
  }
}
