/*
 * Resolves a ConfigurableJoint from its input and broadcasts a named message with one argument and
 * explicit SendMessageOptions. If the input is not a live joint, the block writes an error text,
 * fires Error and stops. Otherwise it makes the call, copies the three inputs to their matching
 * outputs, puts the joint in result and calls ActivateTrigger. Unlike the Bounds blocks, it never
 * calls ActivateCustomTriggers.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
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
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Obvobex.Elrivik.Runtime.Variable optionsOut;

		
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Error is registered next to Exit so the guard in In has an outlet to fire.
			RegisterOutputTrigger("Error");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// as yields null both for an empty input and for an object of another type. The
			// comparison uses Unity's overloaded ==, so a destroyed joint is also treated as null.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the broadcast and leaves the echo outputs and result
				// holding whatever values they had before.
				return;
			}

			// BroadcastMessage calls the named method on every MonoBehaviour on the joint's
			// GameObject and its children. With RequireReceiver, Unity logs an error if nothing
			// handles it. Unboxing optionsIn throws if that input holds null.
			configurableJointIn.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// BroadcastMessage returns void, so result holds the joint itself, not a call result.
			result.Value = configurableJointIn;

			ActivateTrigger();
		}
	}
}
