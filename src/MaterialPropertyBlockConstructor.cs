/*
 * Creates a new MaterialPropertyBlock on each activation and stores it in result; if creation
 * throws, errorMessage gets a fixed text and the Error trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Instance", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Create")]
  [VisualLogicBlockDescription("MaterialPropertyBlock Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of MaterialPropertyBlock)\r\n - errorMessage (String)\r\n")]
  public class MaterialPropertyBlockConstructor : LogicBlock
  {
    public Variable result;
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
      try
      {
        this.result.Value = (object) new UnityEngine.MaterialPropertyBlock();
        // This call sits inside the try, so an exception thrown while it runs is also caught and
        // leads to the Error trigger.
        this.ActivateTrigger();
      }
      catch
      {
        // The bare catch discards the exception, so the message never includes its cause.
        this.errorMessage.Value = (object) "Object creation error!";
        this.ActivateTrigger("Error");
      }
    }
  }
}
