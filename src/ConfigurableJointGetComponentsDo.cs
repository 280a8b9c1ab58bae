/*
 * Exposes GetComponents(Type) as a logic block. In takes a joint and a Type, stores every
 * component of that type found on the joint's game object in result, and passes the Type through
 * unchanged. The Exit and Error triggers registered in OnInitializeDefaultData are the two
 * outcomes, and errorMessage is filled only on the Error path.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Runtime;
	using UnityEngine;
	
	/// <summary>
	/// ConfigurableJoint.GetComponents()
	/// 
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - type (Type)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - result (Component[])
	/// </summary>
	
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.GetComponents()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointGetComponentsDo : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]	public Variable	typeIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]	public Variable	typeOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]	public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// as yields null for an empty input and for a value of another type, and Unity's
			// overloaded equality also treats a destroyed joint as null, so all three cases take
			// the Error path.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				// Returning here leaves result and typeOut unwritten when there is no usable
				// joint.
				return;
			}
			// typeIn must hold a System.Type or null; any other value throws InvalidCastException,
			// and then typeOut is not written and no trigger fires.
			result.Value = instance.GetComponents((System.Type) typeIn.Value);
			
			/* Pass data */typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
}
