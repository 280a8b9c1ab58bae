/*
 * Resolves a ConfigurableJoint from its input and broadcasts a named message with no argument and
 * the default options. A missing or destroyed joint writes an error text and fires Error.
 * Otherwise the name is echoed and the joint is placed in result.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class ConfigurableJointBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;

		
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Destroyed joints fail this check too, through Unity's overloaded ==.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// No argument is passed, and the default RequireReceiver option means a name that no
			// component on the object or its children handles is logged as an error.
			configurableJointIn.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = configurableJointIn;

			ActivateTrigger();
		}
	}
}
