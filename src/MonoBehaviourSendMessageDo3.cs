/*
 * Calls SendMessage with a method name and SendMessageOptions, without an argument, on a
 * MonoBehaviour from the input variable, so only that GameObject's own MonoBehaviours receive it.
 * The name and options are then echoed to their outputs and the instance to result before the flow
 * continues; a null instance writes the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
    [VisualLogicBlockDescription(@"MonoBehaviour.SendMessage()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete()]
    public class MonoBehaviourSendMessageDo3 : LogicBlock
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
            // A null value, a non-MonoBehaviour value and a destroyed instance all reach the Error
            // branch through the as cast and Unity's overloaded ==.
            MonoBehaviour mb = MonoBehaviourIn.Value as MonoBehaviour;
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// Unboxing a null options value throws, as does a non-string name, and In does not
				// catch it.
				mb.SendMessage(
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
