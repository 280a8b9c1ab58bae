/*
 * Adds a Vector4 under a string property name to a MaterialPropertyBlock, writes the name and
 * vector back out and passes the block on through result. When the input block is missing the
 * method only sets errorMessage and fires the Error trigger, leaving every other output as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Vector4)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Vector4)\r\n")]
  [VisualLogicBlock("AddVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  public class MaterialPropertyBlockAddVectorDo : LogicBlock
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
      if ((object) propertyBlock == null)
      {
        this.errorMessage.Value = (object) "MaterialPropertyBlock Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // valueIn must box a Vector4 exactly; a boxed Vector3 is not converted by this unboxing
        // cast but throws, so nothing is added.
        propertyBlock.AddVector((string) this.nameIn.Value, (Vector4) this.valueIn.Value);
        this.nameOut.Value = this.nameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        // The same reference as the input is stored, so no new block is made per call.
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
