/*
 * Wraps the two-argument Projector.SendMessageUpwards, which sends a method name and a value up
 * the projector's GameObject hierarchy. In resolves the projector with an as-cast. A null or
 * non-Projector value sets errorMessage and fires Error. Otherwise In sends the message, copies
 * the name and value to their outputs, stores the projector in result and ends with the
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    public class ProjectorSendMessageUpwardsDo1 : LogicBlock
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
		
		/// <summary>
		/// This field has no Parameter attribute. In sets it to the projector instance, because the
		/// call has no return value.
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
			
			// No options are passed, so Unity's default of SendMessageOptions.RequireReceiver
			// applies.
			tProjectorIn.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = tProjectorIn;
			
			ActivateTrigger();
		}
	}
}
