/*
 * Calls SendMessage with a method name and one argument on a MonoBehaviour from the input
 * variable, so the named method runs on the MonoBehaviours of that GameObject only, not its
 * children. The name and argument are then echoed to their outputs and the instance to result
 * before the flow continues; a null instance writes the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
    [VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
    [VisualLogicBlockDescription(@"MonoBehaviour.SendMessage()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class MonoBehaviourSendMessageDo1 : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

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
				// This overload uses RequireReceiver by default; the argument is passed as an
				// object and may be null, while a non-string method name throws on the cast with
				// nothing here to catch it.
				mb.SendMessage(
					(string)methodNameIn.Value, 
					valueIn.Value
				);

				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				result.Value = mb;

                ActivateTrigger();
            }
        }
    }
}
