/*
 * Exposes SendMessage(methodName, value) as a logic block. Unity calls the named method on every
 * MonoBehaviour on the joint's game object with value as its argument. This overload takes no
 * options, so Unity's default RequireReceiver applies. After the call, In echoes both inputs,
 * stores the joint in result, and fires Exit; a missing joint fires Error with a message.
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
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	/// </summary>
	
	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class ConfigurableJointSendMessageDo1 : LogicBlock
	{
		public Variable	ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]	public Variable	errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]	public Variable	methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]	public Variable	methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]	public Variable	valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]	public Variable	valueOut;
		public Variable	result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Any input that is not a live ConfigurableJoint, including null, ends up null here.
			var instance = ConfigurableJointIn.Value as ConfigurableJoint;
			
			if (instance == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				
				ActivateTrigger("Error");
				return;
			}
			// Receivers run within this call; value is passed as given, so null reaches a receiver
			// that takes one parameter as a null argument.
			instance.SendMessage((string) methodNameIn.Value, (object) valueIn.Value);
			
			/* Pass data */methodNameOut.Value = methodNameIn.Value;
			/* Pass data */valueOut.Value = valueIn.Value;
			// result carries the joint rather than a return value, since SendMessage has none.
			result.Value = (object) instance;
			
			ActivateTrigger();
		}
	}
}
