/*
 * Stores a float under an integer property ID in a MaterialPropertyBlock, echoes the ID and value
 * to their outputs and returns the block in result. A block that is missing or of the wrong type
 * sets errorMessage and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Single)\r\n")]
  [VisualLogicBlock("AddFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  public class MaterialPropertyBlockAddFloatDo1 : LogicBlock
  {
    public Variable MaterialPropertyBlockIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    public Variable nameIDIn;
    public Variable nameIDOut;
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
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // Both unboxing casts need exact types: an ID given as 3.0f or a value given as the int 2
        // throws here, before AddFloat is called, so the block is left unchanged.
        propertyBlock.AddFloat((int) this.nameIDIn.Value, (float) this.valueIn.Value);
        this.nameIDOut.Value = this.nameIDIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        // result holds the same block instance, so the added property is visible through both
        // MaterialPropertyBlockIn and result.
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
