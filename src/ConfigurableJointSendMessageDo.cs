/*
 * Exposes SendMessage(methodName, value, options) as a logic block. Unity invokes the method with
 * that name on every MonoBehaviour on the joint's game object, passing value as its argument, and
 * options controls whether a missing receiver is reported. Afterwards In echoes all three inputs
 * to their outputs, puts the joint itself into result, and fires Exit. A missing joint sets
 * errorMessage and fires Error instead.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Runtime;
	using UnityEngine;
	
	/// <summary>
	/// ConfigurableJoint.SendMessage()
	/// 
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointSendMessageDo : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]	public Variable	methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]	public Variable	methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]	public Variable	valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]	public Variable	valueOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]	public Variable	optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]	public Variable	optionsOut;
		/// <summary>
		/// Holds the joint that received the call, because SendMessage returns nothing; downstream
		/// blocks can keep working with the same joint.
		/// </summary>
		public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A null, wrongly typed or destroyed joint compares equal to null and takes the Error
			// branch.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				return;
			}
			// The receiving methods run inside this call, before any output is written. optionsIn
			// is unboxed and must hold a SendMessageOptions value; for example,
			// DontRequireReceiver stays silent when no component has methodName.
			instance.SendMessage((string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value);
			
			/* Pass data */methodNameOut.Value = methodNameIn.Value;
			/* Pass data */valueOut.Value = valueIn.Value;
			/* Pass data */optionsOut.Value = optionsIn.Value;
			result.Value = (object) instance;
			
			// Exit fires only after the receivers have run and result holds the joint.
			ActivateTrigger();
		}
	}
}
