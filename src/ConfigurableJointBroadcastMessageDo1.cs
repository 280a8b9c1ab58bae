/*
 * Resolves a ConfigurableJoint from its input and broadcasts a named message with one argument,
 * using the default options. A missing or destroyed joint writes an error text, fires Error and
 * returns early. Otherwise the method name and argument are echoed to their outputs and the joint
 * goes to result.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Object), Name = "parameter")]
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Object), Name = "parameter")]
		public Obvobex.Elrivik.Runtime.Variable parameterOut;

		
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// A null input, a non-joint object and a destroyed joint all fail this check, because
			// as gives null and Unity's == treats destroyed objects as null.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				// Leaving here means none of the outputs below are written on the error path.
				return;
			}

			// Without an options argument, Unity uses RequireReceiver, so an unhandled method name
			// on the GameObject or its children is logged as an error.
			configurableJointIn.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// result carries the joint so the next block can keep working on the same instance.
			result.Value = configurableJointIn;

			ActivateTrigger();
		}
	}
}
