/*
 * Wraps the single-argument Projector.GetComponentsInChildren for the logic graph. In resolves the
 * projector with an as-cast. A null or non-Projector value is reported through errorMessage and
 * the Error trigger. Otherwise In stores the Component array for type t in result, copies t to
 * tOut and ends with the no-argument trigger call. OnInitializeDefaultData registers Exit and
 * Error.
 */
using System;


using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Projector.GetComponentsInChildren()

Input parameters:
 - Projector Instance (Projector)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorGetComponentsInChildrenDo : LogicBlock
    {
		// Variable Improts [Graph] -> [LogicBlock]
		public Variable ProjectorIn;
	
		// Errors
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
	
		// Method Input Variables
		[Parameter(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;
		
		[Parameter(VariableType.Out, typeof(Component[]), Name="result")]
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			Projector tProjectorIn = ProjectorIn.Value as Projector;
			if (tProjectorIn == null)
			{
				// Error
				errorMessage.Value = "Projector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The cast of tIn.Value to Type lets null through unchanged. A value of another type
			// throws InvalidCastException before any output is written.
			result.Value = tProjectorIn.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
}
