/*
 * Exposes the one-argument SendMessageUpwards(methodName) as a logic block. The named method is
 * invoked without arguments on the joint's game object and each of its ancestors under Unity's
 * default RequireReceiver option. In then echoes the name, stores the joint in result, and fires
 * Exit, or fires Error after setting errorMessage when no joint is supplied.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Runtime;
	using UnityEngine;
	
	/// <summary>
	/// ConfigurableJoint.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]	public Variable	methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]	public Variable	methodNameOut;
		public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A missing, mistyped or destroyed joint compares equal to null here.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				return;
			}
			// methodNameIn must be a string or null; any other type throws InvalidCastException
			// before any output changes.
			instance.SendMessageUpwards((string) methodNameIn.Value);
			
			/* Pass data */methodNameOut.Value = methodNameIn.Value;
			// result carries the joint rather than a return value.
			result.Value = (object) instance;
			
			ActivateTrigger();
		}
	}
}
