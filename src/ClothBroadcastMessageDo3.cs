/*
 * Calls BroadcastMessage on a Cloth component with a method name and an explicit
 * SendMessageOptions value, so Unity invokes that method on scripts of the Cloth's GameObject and
 * its children. Both inputs are echoed to their matching outputs, and the Cloth is stored in
 * result for later blocks. A missing Cloth makes the block write the error text and fire Error
 * before any call.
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
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class ClothBroadcastMessageDo3 : LogicBlock
    {
        public Variable ClothIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name="methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// DontRequireReceiver silences Unity's error when no script has the method, while
        /// RequireReceiver logs one.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsOut;

        public Variable result;


        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
      // An empty, destroyed or wrongly typed input becomes null here and is caught by the check
      // below.
      var inst_0 = ClothIn.Value as UnityEngine.Cloth;
      if (inst_0 == null)
      {
        errorMessage.Value = "Cloth Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Both casts unbox. The (string) cast accepts null, but an empty optionsIn makes the
      // SendMessageOptions unboxing throw here instead of routing to Error.
      inst_0.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
      methodNameOut.Value = methodNameIn.Value;
      // The echoes are written after the call, so the outputs are only updated when the broadcast
      // returns normally.
      optionsOut.Value = optionsIn.Value;
      result.Value = inst_0;
      ActivateTrigger();
          return;
        }
    }
}
