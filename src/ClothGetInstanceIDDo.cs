/*
 * Returns the Unity instance ID of a Cloth component as an int on result. When the input holds no
 * live Cloth, it fires Error with a message instead. The ID is unique among loaded objects only
 * for the current session, so it can key lookups but should not be saved across runs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
    [VisualLogicBlockDescription(
"Cloth.GetInstanceID()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Cloth Instance (Cloth)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - result (Int32)\r\n")]
    [Obsolete]
    public class ClothGetInstanceIDDo : LogicBlock
    {
        public Variable ClothIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(int), Name="result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
      var inst_0 = ClothIn.Value as UnityEngine.Cloth;
      if (inst_0 == null)
      {
        errorMessage.Value = "Cloth Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // The ID identifies this Cloth component, not its GameObject, which has an ID of its own.
      result.Value = inst_0.GetInstanceID();
      ActivateTrigger();
          return;
        }
    }
}
