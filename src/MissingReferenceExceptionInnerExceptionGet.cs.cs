/*
 * Reads the InnerException of a MissingReferenceException and outputs it. When no such exception
 * arrives, it writes an error text and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return InnerException (Exception) property of MissingReferenceException")]
    [VisualLogicBlock("InnerException", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionInnerExceptionGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (System.Exception), Name = "InnerException")]
        public Variable innerexceptionOut;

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
			// The as cast yields null for a null input and for a value of another type, so either
			// one reaches the Error branch.
			var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
            // A null InnerException, meaning nothing was wrapped, is written as it is and still
            // takes the success path. Only a missing outer exception counts as an error.
            innerexceptionOut.Value = instance.InnerException;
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
