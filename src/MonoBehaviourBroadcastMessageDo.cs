/*
 * Calls BroadcastMessage on a MonoBehaviour from the input variable with the method name, argument
 * and SendMessageOptions from the other inputs, so the named method runs on every MonoBehaviour of
 * its GameObject and of that GameObject's children. Then the three inputs are copied to their
 * outputs and the instance to result; a null instance writes the error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
    [VisualLogicBlockDescription(@"MonoBehaviour.BroadcastMessage()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class MonoBehaviourBroadcastMessageDo : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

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
            // MonoBehaviour is a UnityEngine.Object, whose overloaded == also treats a destroyed
            // instance as null, so that case takes the Error path too.
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// A non-string method name fails the cast and a null options value fails unboxing;
				// neither is caught, so In exits with no outputs set and no trigger fired.
				mb.BroadcastMessage(
					(string)methodNameIn.Value, 
					parameterIn.Value, 
					(SendMessageOptions)optionsIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = mb;
                ActivateTrigger();
            }
        }
    }
}
