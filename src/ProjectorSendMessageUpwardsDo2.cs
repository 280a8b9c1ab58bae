/*
 * Wraps the name-only Projector.SendMessageUpwards, which calls the named method on the
 * projector's GameObject and then on each ancestor. In checks the projector with an as-cast and
 * reports a missing one through errorMessage and the Error trigger. Otherwise In sends the
 * message, copies the name to methodNameOut, stores the projector in result and ends with the
 * no-argument trigger call.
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

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    public class ProjectorSendMessageUpwardsDo2 : LogicBlock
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
		
		/// <summary>
		/// This field has no Parameter attribute. In fills it with the projector instance rather
		/// than a call result.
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
			
			// With only a name, the receivers get no argument and the call uses Unity's default
			// options.
			tProjectorIn.SendMessageUpwards((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = tProjectorIn;
			
			ActivateTrigger();
		}
	}
}
