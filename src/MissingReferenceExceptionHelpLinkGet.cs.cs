/*
 * Outputs the HelpLink string of a MissingReferenceException. When the input is not such an
 * exception, it writes an error text and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HelpLink", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    [VisualLogicBlockDescription(@"Return HelpLink (String) property of MissingReferenceException")]
    public class MissingReferenceExceptionHelpLinkGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (string), Name = "HelpLink")]
        public Variable helplinkOut;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

		/// <summary>
		/// Exit and Error are both registered so the graph can wire either outcome, and each call
		/// of In fires one of them.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
            // A null input and a value of another type both give null here, so both take the Error
            // branch.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;
                    
            if(instance != null)
            {
			// HelpLink is null when it was never set, and that null is passed on as a success.
			helplinkOut.Value = instance.HelpLink;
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
