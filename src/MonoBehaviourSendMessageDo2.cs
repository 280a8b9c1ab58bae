/*
 * Calls SendMessage with only a method name on a MonoBehaviour from the input variable, running
 * the named method without an argument on that GameObject's own MonoBehaviours. The name is echoed
 * to methodNameOut and the instance to result; a null instance writes the error message and fires
 * Error.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete()]
    public class MonoBehaviourSendMessageDo2 : LogicBlock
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
            // A destroyed instance also compares equal to null through Unity's overloaded ==.
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// A non-string method name throws on the cast and leaves In before any output is
				// set.
				mb.SendMessage(
					(string)methodNameIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				result.Value = mb;

                ActivateTrigger();
            }

        }
    }
}
