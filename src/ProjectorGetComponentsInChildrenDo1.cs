/*
 * Wraps the GetComponentsInChildren overload that takes an includeInactive flag as well as a Type.
 * In checks the projector with an as-cast. A missing instance sets errorMessage and fires Error.
 * Otherwise In calls the overload with both inputs, stores the Component array in result and
 * copies t and includeInactive to their outputs before the no-argument trigger call.
 * OnInitializeDefaultData registers Exit and Error.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    public class ProjectorGetComponentsInChildrenDo1 : LogicBlock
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
		
		[Parameter(VariableType.In, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveOut;
		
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
			
			// The (Boolean) cast unboxes includeInactiveIn.Value, so a null or non-bool value
			// throws before result is set. The Type cast accepts null.
			result.Value = tProjectorIn.GetComponentsInChildren((System.Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are copied only after the call returns, so an exception leaves tOut and
			// includeInactiveOut unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
