/*
 * Writes a string into the HelpLink of a MissingReferenceException and passes the same exception
 * on, so later blocks see the change. A missing instance is reported on Error, and HelpLink is
 * then left untouched.
 */
using System;
using System.Reflection.Emit;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets HelpLink (String) property of MissingReferenceException")]
    [VisualLogicBlock("HelpLink", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Set")]
    public class MissingReferenceExceptionHelpLinkSet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;
        [Parameter(VariableType.Input, typeof (string), Name = "HelpLink")]
        public Variable HelpLinkIn;


        //Output parameters
        public Variable MissingReferenceExceptionOut;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
            // A null or wrongly typed input gives null here, so HelpLinkIn is never read on the
            // error path.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // The explicit cast lets null through, which clears HelpLink. A value that is not
                // a string throws InvalidCastException before any trigger fires.
                instance.HelpLink = (System.String)HelpLinkIn.Value;
                // The property is set first, so the output carries the updated object; exceptions
                // are reference types, so this is the same object, not a copy.
                MissingReferenceExceptionOut.Value = instance;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "MissingReferenceException is NULL";
                ActivateTrigger("Error");
            }
		}
    }
}
