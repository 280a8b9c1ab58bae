/*
 * Exposes the constantForce of a CharacterJoint to the logic graph. The output field is spelled
 * constantforceOut, while its Parameter Name keeps constantForce. Exit and Error are registered
 * once at initialization. Each In call either reports a null joint or copies the property and
 * activates the trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointconstantForceGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
		public Variable constantforceOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		/// <summary>
		/// In this instance:
		/// 
		/// CharacterJoint : CharacterJoint
		/// constantForce : ConstantForce
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			if (!check_CharacterJoint_out_notnull)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Reached only with a non-null joint, because the null case returned above. The output
			// is assigned before ActivateTrigger is called.
			if (check_CharacterJoint_out_notnull == true)
			{
				constantforceOut.Value = __CharacterJoint__.constantForce;
				ActivateTrigger ();
			}
		}
		
	}
}
