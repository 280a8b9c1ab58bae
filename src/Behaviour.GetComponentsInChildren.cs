/*
 * Two logic blocks expose Component.GetComponentsInChildren on a Behaviour: one takes only a type,
 * and the other also passes includeInactive. Both follow the same flow. In converts the Behaviour
 * input with an as-cast and sends null or wrongly typed input to the Error trigger with a message.
 * Otherwise it writes the component array to result, echoes each input to its matching output and
 * fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {	
/// <summary>
/// Behaviour.GetComponentsInChildren()
///
/// Input parameters:
/// - Behaviour Instance (Behaviour)
/// - t (Type)
///
/// Output parameters:
/// - t (Type)
/// - result (Component[])
///
/// </summary>

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponentsInChildren()

Input parameters:
 - Behaviour Instance (Behaviour)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class BehaviourGetComponentsInChildrenDo : LogicBlock
	{
	
		
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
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
            // Null and non-Behaviour inputs both land here, and result and tOut keep whatever
            // values they held before.
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Uses the one-argument overload, so Unity's default of excluding inactive children
			// applies.
			result.Value = ((Behaviour)Instance).GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			base.ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Behaviour.GetComponentsInChildren()
	///
	/// Input parameters:
	/// - Behaviour Instance (Behaviour)
	/// - t (Type)
	/// - includeInactive (Boolean)
	///
	/// Output parameters:
	/// - t (Type)
	/// - includeInactive (Boolean)
	/// - result (Component[])
	///
	/// </summary>
	[VisualLogicBlockDescription(@"Behaviour.GetComponentsInChildren()

Input parameters:
 - Behaviour Instance (Behaviour)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do")]
	[Obsolete]
	public class BehaviourGetComponentsInChildrenDo1 : LogicBlock
	{
	
		
		/// <summary>
		/// BehaviourIn has no Parameter attribute, unlike the fields below; In reads it as the
		/// instance whose children are searched.
		/// </summary>
		public Variable BehaviourIn;
		
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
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
            if (Instance == null)
            {
                errorMessage.Value = "Behaviour Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// includeInactiveIn is unboxed with a direct cast, so its Value must hold a Boolean. A
			// null there throws before any output is written.
			result.Value = ((Behaviour)Instance).GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// The flag is echoed as the same boxed object that was read.
			includeInactiveOut.Value = includeInactiveIn.Value;
			base.ActivateTrigger();
		}
		
	}
}
