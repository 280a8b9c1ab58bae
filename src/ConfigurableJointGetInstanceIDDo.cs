/*
 * Resolves a ConfigurableJoint from its input and writes its Unity instance ID to result as an
 * Int32. A missing or destroyed joint sets the error text and fires Error instead.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ConfigurableJoint", ParentName="[Inherited] ConfigurableJoint Do")]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("ConfigurableJoint.GetInstanceID()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class ConfigurableJointGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ConfigurableJointIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		

		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
				
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// as gives null for an empty or non-joint input, and Unity's == also treats a
			// destroyed joint as null.
			UnityEngine.ConfigurableJoint configurableJointIn = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
			if(configurableJointIn == null)
			{
				errorMessage.Value = "ConfigurableJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity gives each Object a distinct instance ID, so two joints never share this int.
			result.Value = configurableJointIn.GetInstanceID();

			ActivateTrigger();
		}
	}
}
