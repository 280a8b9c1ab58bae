/*
 * Resolves a ConfigurableJoint from its input and broadcasts a named message with no argument but
 * explicit SendMessageOptions. A missing or destroyed joint writes an error text, fires Error and
 * returns before any output is touched. Otherwise the name and options are echoed and result gets
 * the joint.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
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
		
				
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// as returns null for an empty or wrongly typed input, and Unity's == also reports a
			// destroyed joint as null.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				// The early return keeps the call and every output assignment off the error path.
				return;
			}

			// DontRequireReceiver lets an unhandled name pass silently, while RequireReceiver logs
			// it. Unboxing optionsIn throws if it holds null.
			configurableJointIn.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result holds the joint itself, since the broadcast returns nothing.
			result.Value = configurableJointIn;

			ActivateTrigger();
		}
	}
}
