/*
 * Empties a MaterialPropertyBlock by calling Clear and passes the same block on in result; a
 * missing or wrongly typed block sets errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("Clear", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
  [VisualLogicBlockDescription("MaterialPropertyBlock.Clear()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n\r\n")]
  public class MaterialPropertyBlockClearDo : LogicBlock
  {
    public Variable MaterialPropertyBlockIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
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
        // The block is cleared in place, so every holder of this reference, including the input
        // variable, sees the empty block.
        propertyBlock.Clear();
        // result is set only on success; on the error path it keeps whatever it held before.
        this.result.Value = (object) propertyBlock;
        this.ActivateTrigger();
      }
    }
  }
}
