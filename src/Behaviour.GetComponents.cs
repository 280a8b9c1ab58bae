/*
 * Exposes Component.GetComponents(Type) on a Behaviour as a logic block with Exit and Error
 * triggers. In checks the Behaviour input, stores the found components in result, echoes the type
 * input to typeOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {	
/// <summary>
/// Behaviour.GetComponents()
///
/// Input parameters:
/// - Behaviour Instance (Behaviour)
/// - type (Type)
///
/// Output parameters:
/// - type (Type)
/// - result (Component[])
///
/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(@"Behaviour.GetComponents()

Input parameters:
 - Behaviour Instance (Behaviour)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	public class BehaviourGetComponentsDo : LogicBlock
	{
	
		
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            //Parameter Instance
            var Instance = BehaviourIn.Value as Behaviour;
            // The as-cast turns both a null input and a value of another type into null. Either
            // case sets errorMessage and fires Error without touching result or typeOut.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			result.Value = ((Behaviour)Instance).GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// Every output is written before the trigger fires, so blocks linked to it see filled
			// values.
			base.ActivateTrigger();
		}
		
	}
}
