/*
 * Adds a Matrix4x4 under an integer property ID to a MaterialPropertyBlock and echoes the ID and
 * matrix, with the block itself in result. Without a block it sets errorMessage and fires Error,
 * skipping the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("AddMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Matrix4x4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Matrix4x4)\r\n")]
  public class MaterialPropertyBlockAddMatrixDo1 : LogicBlock
  {
    public Variable MaterialPropertyBlockIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    public Variable nameIDIn;
    public Variable nameIDOut;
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
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // Arguments are cast left to right, so a bad nameIDIn throws before valueIn is even read;
        // either failure skips every output below.
        propertyBlock.AddMatrix((int) this.nameIDIn.Value, (Matrix4x4) this.valueIn.Value);
        this.nameIDOut.Value = this.nameIDIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = (object) propertyBlock;
        // This runs only after all four outputs are set, so every output already holds its new
        // value when the trigger is activated.
        this.ActivateTrigger();
      }
    }
  }
}
