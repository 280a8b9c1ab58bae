/*
 * Adds a Matrix4x4 under a string property name to a MaterialPropertyBlock, then writes the name,
 * the matrix and the block itself to the outputs. A missing block takes the error branch with a
 * fixed message and the Error trigger; exceptions from bad input values are not caught.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("AddMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Matrix4x4)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Matrix4x4)\r\n")]
  public class MaterialPropertyBlockAddMatrixDo : LogicBlock
  {
    public Variable MaterialPropertyBlockIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "name")]
    public Variable nameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "name")]
    public Variable nameOut;
    public Variable valueIn;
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
      // This branch also covers a MaterialPropertyBlockIn holding some other type, since the as
      // cast yields null for it.
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // Matrix4x4 is a struct, so the cast unboxes a copy; null or another type in valueIn
        // throws before AddMatrix runs.
        propertyBlock.AddMatrix((string) this.nameIn.Value, (Matrix4x4) this.valueIn.Value);
        this.nameOut.Value = this.nameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
