/*
 * Wraps the three-argument Projector.SendMessageUpwards, which delivers the named call to the
 * projector's GameObject and then to each of its ancestors. In checks the projector with an
 * as-cast and reports a missing instance through errorMessage and the Error trigger. Otherwise In
 * sends the message and copies the name, value and options to their outputs. It then stores the
 * projector in result and ends with the no-argument trigger call. OnInitializeDefaultData
 * registers Exit and Error.
 */
using System;



using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
	[VisualLogicBlockDescription(@"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class ProjectorSendMessageUpwardsDo : LogicBlock
    {
		// Variable Improts [Graph] -> [LogicBlock]
		public Variable ProjectorIn;
	
		// Errors
		[Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
	
		// Method Input Variables
		[Parameter(VariableType.In, typeof(System.String), Name="methodName")]
		public Variable methodNameIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(System.String), Name="methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(System.Object), Name="value")]
		public Variable valueIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(System.Object), Name="value")]
		public Variable valueOut;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		
		/// <summary>
		/// Unlike the other outputs, result has no Parameter attribute. In fills it with the
		/// projector instance, because SendMessageUpwards returns nothing.
		/// </summary>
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
			
			// The (SendMessageOptions) cast unboxes optionsIn.Value, so a null there throws before
			// anything is sent. The value argument may be null.
			tProjectorIn.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = tProjectorIn;
			
			ActivateTrigger();
		}
	}
}
