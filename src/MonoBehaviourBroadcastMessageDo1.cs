/*
 * Calls the two-argument BroadcastMessage on a MonoBehaviour from the input variable, so the named
 * method runs with the given argument on every MonoBehaviour of its GameObject and that
 * GameObject's children. The method name and argument are then echoed to their outputs and the
 * instance to result before the flow continues; a null instance fires Error with a message.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    public class MonoBehaviourBroadcastMessageDo1 : LogicBlock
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
            // A destroyed MonoBehaviour also compares equal to null here.
            if (mb == null)
            {
                errorMessage.Value = "MonoBehaviour Instance is NULL";
                ActivateTrigger("Error");

            } else
            {
				// With no options argument, Unity uses SendMessageOptions.RequireReceiver; a
				// non-string method name throws on the cast and nothing here catches it, so no
				// output is set.
				mb.BroadcastMessage(
					(string)methodNameIn.Value, 
					parameterIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value; 
				result.Value = mb;

                ActivateTrigger();
            }
        }
    }
}
