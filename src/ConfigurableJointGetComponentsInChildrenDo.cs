/*
 * Exposes GetComponentsInChildren(Type) as a logic block. In takes a joint and a Type, collects
 * the matching components from the joint's game object and its children into result, and echoes
 * the Type to tOut. A missing or non-joint input sets errorMessage and fires Error instead of
 * Exit.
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
	/// 
	/// Output parameters:
	///  - t (Type)
	///  - result (Component[])
	/// </summary>
	
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class ConfigurableJointGetComponentsInChildrenDo : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]	public Variable	tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]	public Variable	tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]	public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A null input, a value that is not a ConfigurableJoint, and a destroyed joint all
			// compare equal to null here and go to the Error trigger.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				return;
			}
			// This overload has no includeInactive argument, so Unity leaves out components on
			// inactive children; ConfigurableJointGetComponentsInChildrenDo1 exposes that flag.
			result.Value = instance.GetComponentsInChildren((System.Type) tIn.Value);
			
			/* Pass data */tOut.Value = tIn.Value;
			
			// Both outputs are written before the trigger fires, so blocks wired to Exit already
			// see the new result and the echoed t.
			ActivateTrigger();
		}
	}
}
