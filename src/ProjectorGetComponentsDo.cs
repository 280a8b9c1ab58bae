/*
 * Wraps Projector.GetComponents for the logic graph. OnInitializeDefaultData registers the Exit
 * and Error triggers. In resolves the projector with an as-cast; if the value is missing or not a
 * Projector, it writes errorMessage, fires Error and stops. Otherwise it stores the Component
 * array for the given Type in result, copies the type to typeOut and ends with the no-argument
 * trigger call.
 */
using System;


using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Projector.GetComponents()

Input parameters:
 - Projector Instance (Projector)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorGetComponentsDo : LogicBlock
    {
		// Variable Improts [Graph] -> [LogicBlock]
		public Variable ProjectorIn;
	
		// Errors
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
	
		// Method Input Variables
		[Parameter(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;
		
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
				// Returning here leaves result and typeOut with whatever they held before this
				// run.
				return;
			}
			
			result.Value = tProjectorIn.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
}
