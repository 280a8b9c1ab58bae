/*
 * Writes a string into the Source of a MissingReferenceException and outputs the same exception,
 * so blocks further along see the new value. A missing instance goes to Error, and the property is
 * left unchanged.
 */
using System;
using System.Reflection.Emit;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets Source (String) property of MissingReferenceException")]
    [VisualLogicBlock("Source", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Set")]
    public class MissingReferenceExceptionSourceSet : LogicBlock
    {
        //Input parameters
        public Variable MissingReferenceExceptionIn;
        [Parameter(VariableType.Input, typeof (string), Name = "Source")]
        public Variable SourceIn;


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
            // A null or wrongly typed input gives null here, so SourceIn is not read on that path.
            var instance = MissingReferenceExceptionIn.Value as UnityEngine.MissingReferenceException;

            if(instance != null)
            {
                // The cast accepts null, which is stored as it is, but a value that is not a
                // string throws InvalidCastException before any trigger fires.
                instance.Source = (System.String)SourceIn.Value;
                // Assignment comes before output, so the passed-on reference, which is the same
                // object and not a copy, already holds the new Source.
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
