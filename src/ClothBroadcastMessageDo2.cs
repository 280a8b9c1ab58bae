/*
 * Calls BroadcastMessage on a Cloth component with a method name, so Unity invokes that method on
 * every MonoBehaviour of the Cloth's GameObject and its children. The method name is echoed to
 * methodNameOut and the Cloth itself to result, so following blocks can reuse both. A missing
 * Cloth ends the block on the Error trigger with a message before any call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
    [VisualLogicBlockDescription(
"Cloth.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Cloth Instance (Cloth)\r\n" +
" - methodName (String)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
    [Obsolete]
    public class ClothBroadcastMessageDo2 : LogicBlock
    {
        public Variable ClothIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        public Variable result;


        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
      // The as-cast turns an empty input, a destroyed Cloth or a value of another type into null,
      // and the check below handles all of them.
      var inst_0 = ClothIn.Value as UnityEngine.Cloth;
      if (inst_0 == null)
      {
        errorMessage.Value = "Cloth Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // This overload uses Unity's default send option, which requires a receiver. If no script
      // implements the name, Unity logs an error, but this block still does not fire Error.
      inst_0.BroadcastMessage((string)methodNameIn.Value);
      methodNameOut.Value = methodNameIn.Value;
      result.Value = inst_0;
      ActivateTrigger();
          return;
        }
    }
}
