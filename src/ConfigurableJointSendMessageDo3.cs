/*
 * Resolves a ConfigurableJoint from its input and sends a named message with no argument and
 * explicit SendMessageOptions. If the joint is missing or destroyed, the block sets the error
 * text, fires Error and returns. Otherwise it echoes the name and options and puts the joint in
 * result.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.ObsoleteAttribute()]
	public class ConfigurableJointSendMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsOut;

		
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Null, non-joint and destroyed inputs all fail here through as and Unity's overloaded
			// ==.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// SendMessage reaches only the MonoBehaviours on the joint's own GameObject, not its
			// children as BroadcastMessage does. RequireReceiver logs an error when no component
			// there handles the name.
			configurableJointIn.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result passes the same joint on, since SendMessage returns void.
			result.Value = configurableJointIn;

			ActivateTrigger();
		}
	}
}
