/*
 * Stores a float under a string property name in a MaterialPropertyBlock, copies the name and
 * value to their outputs and hands the block on through result. With no block in the input,
 * errorMessage gets a fixed text and the Error trigger fires; no other failure is caught.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("AddFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Single)\r\n")]
  public class MaterialPropertyBlockAddFloatDo : LogicBlock
  {
    public Variable MaterialPropertyBlockIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "name")]
    public Variable nameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "name")]
    public Variable nameOut;
    [Parameter(VariableType.Input, typeof (float), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof (float), Name = "value")]
    public Variable valueOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      UnityEngine.MaterialPropertyBlock propertyBlock = this.MaterialPropertyBlockIn.Value as UnityEngine.MaterialPropertyBlock;
      // Casting to object forces a plain reference check against null.
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // valueIn must be a boxed float: a boxed double such as 0.5 throws instead of becoming
        // 0.5f, and then no output is written.
        propertyBlock.AddFloat((string) this.nameIn.Value, (float) this.valueIn.Value);
        this.nameOut.Value = this.nameIn.Value;
        // The outputs receive the input objects themselves rather than the cast values.
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
