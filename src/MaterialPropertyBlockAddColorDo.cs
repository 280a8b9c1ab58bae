/*
 * Adds a colour under a string property name to a MaterialPropertyBlock, echoes the name and
 * colour to their output variables and returns the same block in result. A missing block sets
 * errorMessage and fires the Error trigger; otherwise the parameterless trigger call runs after
 * all outputs are set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddColor()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Color)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Color)\r\n")]
  [VisualLogicBlock("AddColor", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  public class MaterialPropertyBlockAddColorDo : LogicBlock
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
      // The as cast maps both null and an object of another type to null, so both end in the error
      // branch below.
      UnityEngine.MaterialPropertyBlock propertyBlock = this.MaterialPropertyBlockIn.Value as UnityEngine.MaterialPropertyBlock;
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // Exceptions from the casts or the call are not caught, so a null or non-Color valueIn
        // stops the block before any output is written.
        propertyBlock.AddColor((string) this.nameIn.Value, (Color) this.valueIn.Value);
        this.nameOut.Value = this.nameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
