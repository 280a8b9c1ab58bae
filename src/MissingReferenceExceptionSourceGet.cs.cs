/*
 * Outputs the Source string of a MissingReferenceException. When the input is null or not such an
 * exception, it writes an error text and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return Source (String) property of MissingReferenceException")]
    [VisualLogicBlock("Source", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionSourceGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (string), Name = "Source")]
        public Variable sourceOut;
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
            // A value of any other type is treated the same as null here and produces the same
            // error text.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // Source is read when In runs, and whatever it holds, including null, is passed on
                // as a success.
                sourceOut.Value = instance.Source;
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
