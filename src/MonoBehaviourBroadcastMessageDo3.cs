/*
 * Calls BroadcastMessage with a method name and SendMessageOptions, but no argument, on a
 * MonoBehaviour from the input variable, reaching every MonoBehaviour of its GameObject and its
 * children. Afterwards the name and options are echoed to their outputs and the instance to result
 * before the flow continues; a null instance writes the error message and fires Error.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete()]
    public class MonoBehaviourBroadcastMessageDo3 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
            MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
            // Unity's overloaded == makes a destroyed MonoBehaviour count as null here as well.
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// Unboxing a null options value throws, as does a non-string name; the exception
				// leaves In uncaught, with no outputs set.
				mb.BroadcastMessage(
					(string)methodNameIn.Value, 
					(SendMessageOptions)optionsIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = mb;

                ActivateTrigger();
            }
        }
    }
}
