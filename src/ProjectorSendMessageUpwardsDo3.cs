/*
 * Wraps the Projector.SendMessageUpwards overload that takes a method name and SendMessageOptions,
 * which sends the call up the projector's GameObject hierarchy. In resolves the projector with an
 * as-cast. A missing instance sets errorMessage and fires Error. Otherwise In sends the message,
 * copies the name and options to their outputs, stores the projector in result and ends with the
 * no-argument trigger call. OnInitializeDefaultData registers Exit and Error.
 */
using System;



using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Projector.SendMessageUpwards()

Input parameters:
 - Projector Instance (Projector)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [Obsolete]
    public class ProjectorSendMessageUpwardsDo3 : LogicBlock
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
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
	
		// Method Output Variables
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		
		/// <summary>
		/// This field has no Parameter attribute. In sets it to the projector instance, because
		/// SendMessageUpwards returns nothing.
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
			
			// The (SendMessageOptions) cast unboxes optionsIn.Value, so a null or mistyped value
			// throws before the message goes out and before any output is written.
			tProjectorIn.SendMessageUpwards((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = tProjectorIn;
			
			ActivateTrigger();
		}
	}
}
