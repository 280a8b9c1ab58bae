/*
 * Stores a colour in a MaterialPropertyBlock under an integer property ID, such as one from
 * Shader.PropertyToID, rather than under a name. The outputs echo the ID and colour and return the
 * block itself; a missing block leads to errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddColor()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Color)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Color)\r\n")]
  [VisualLogicBlock("AddColor", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  public class MaterialPropertyBlockAddColorDo1 : LogicBlock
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
        // nameIDIn must hold a boxed int; a null or a boxed long such as 7L throws here, before
        // any output is set.
        propertyBlock.AddColor((int) this.nameIDIn.Value, (Color) this.valueIn.Value);
        this.nameIDOut.Value = this.nameIDIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        // result receives the same reference, not a copy, so later changes made through result
        // affect this same property block.
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
