/*
 * Outputs the TargetSite of a MissingReferenceException, which is the reflected method that threw
 * it. A null or wrongly typed input leads to an error text and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return TargetSite (MethodBase) property of MissingReferenceException")]
    [VisualLogicBlock("TargetSite", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
    public class MissingReferenceExceptionTargetSiteGet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;


        //Output parameters
        [Parameter(VariableType.Output, typeof (System.Reflection.MethodBase), Name = "TargetSite")]
        public Variable targetsiteOut;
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
            // A value that is not a MissingReferenceException is treated the same as null here.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // TargetSite is null for an exception that was never thrown, and that null still
                // leaves through the success trigger.
                targetsiteOut.Value = instance.TargetSite;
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
