/*
 * Reads the Data dictionary of a MissingReferenceException for the logic graph. In checks the
 * input, then either writes the dictionary and fires the success trigger or writes an error text
 * and fires Error.
 */
using System.Collections;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return Data (IDictionary) property of MissingReferenceException")]
    [VisualLogicBlock("Data", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionDataGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (System.Collections.IDictionary), Name = "Data")]
        public Variable dataOut;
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
            // An as cast gives null both for a null input and for a value of another type, so both
            // cases reach the Error branch.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
		    {
		        // Exception.Data returns the exception's own dictionary, so entries added through
		        // this output appear on the exception itself.
		        dataOut.Value = instance.Data;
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
