/*
 * Exposes Projector.CompareTag as a graph block. In reads the projector and the tag from their
 * input variables, stores the boolean outcome in result and copies the tag to tagOut. It then
 * branches on that outcome to a trigger. OnInitializeDefaultData registers the TRUE and FALSE
 * triggers.
 */
using System;


using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
	[VisualLogicBlockDescription(@"Projector.CompareTag()

Input parameters:
 - Projector Instance (Projector)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class ProjectorCompareTagDo : LogicBlock
    {
        // Variable Improts [Graph] -> [LogicBlock]
		public Variable ProjectorIn;
	
		// Errors
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
	
		// Method Input Variables
		[Parameter(VariableType.In, typeof(System.String), Name="tag")]
		public Variable tagIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(System.String), Name="tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(Boolean), Name="result")]
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not an as-cast. A null value reaches CompareTag and throws
            // NullReferenceException, and a value that is not a Projector throws
            // InvalidCastException. This block never writes errorMessage.
            Projector tProjectorIn = (Projector)ProjectorIn.Value;
			result.Value = tProjectorIn.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			if ((Boolean)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
