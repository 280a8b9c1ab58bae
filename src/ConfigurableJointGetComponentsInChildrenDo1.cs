/*
 * Exposes GetComponentsInChildren(Type, bool) as a logic block, so the graph decides whether
 * inactive children are searched. In checks the joint input, calls Unity with t and
 * includeInactive, stores the array in result, and echoes both inputs to their output variables.
 * OnInitializeDefaultData registers Exit for success and Error for a missing joint, which also
 * sets errorMessage.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Runtime;
	using UnityEngine;
	
	/// <summary>
	/// ConfigurableJoint.GetComponentsInChildren()
	/// 
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - t (Type)
	///  - includeInactive (Boolean)
	/// 
	/// Output parameters:
	///  - t (Type)
	///  - includeInactive (Boolean)
	///  - result (Component[])
	/// </summary>
	
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class ConfigurableJointGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]	public Variable	tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]	public Variable	tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]	public Variable	includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]	public Variable	includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]	public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// as plus Unity's null check sends a missing, wrongly typed or destroyed joint to the
			// Error path before any cast of the other inputs.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				// The early return keeps result, tOut and includeInactiveOut at their previous
				// values on the error path.
				return;
			}
			// includeInactiveIn is unboxed, so it must hold a bool; null or another type throws
			// before result is set. Example: t = Rigidbody with includeInactive true also returns
			// Rigidbodies on disabled child objects, while false returns only those on active
			// ones.
			result.Value = instance.GetComponentsInChildren((System.Type) tIn.Value, (bool) includeInactiveIn.Value);
			
			/* Pass data */tOut.Value = tIn.Value;
			/* Pass data */includeInactiveOut.Value = includeInactiveIn.Value;
			
			// Exit fires only after the call and both pass-through copies have completed.
			ActivateTrigger();
		}
	}
}
