/*
 * Adds a Vector4 under an integer property ID to a MaterialPropertyBlock, echoes the ID and vector
 * and returns the block in result. A null or wrongly typed block input gives errorMessage and the
 * Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("MaterialPropertyBlock.AddVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Vector4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Vector4)\r\n")]
  [VisualLogicBlock("AddVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  public class MaterialPropertyBlockAddVectorDo1 : LogicBlock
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
        // nameIDIn must box an int exactly; a null there throws, which no branch here handles, so
        // the Error trigger is not fired for it.
        propertyBlock.AddVector((int) this.nameIDIn.Value, (Vector4) this.valueIn.Value);
        // nameIDOut and valueOut are set only after AddVector returns, so a throwing call leaves
        // them holding their earlier values.
        this.nameIDOut.Value = this.nameIDIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
