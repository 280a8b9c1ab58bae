/*
 * Calls BroadcastMessage with only a method name on a MonoBehaviour from the input variable, so
 * the named method runs without an argument on every MonoBehaviour of its GameObject and its
 * children. The name is echoed to methodNameOut and the instance to result; a null instance writes
 * the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
    [VisualLogicBlockDescription(@"MonoBehaviour.BroadcastMessage()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete()]
    public class MonoBehaviourBroadcastMessageDo2 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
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
            MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// This overload sends no argument and uses RequireReceiver; a failed string cast
				// throws out of In before any output is written.
				mb.BroadcastMessage(
					(string)methodNameIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				result.Value = mb; 

                ActivateTrigger();
            }
        }
    }
}
