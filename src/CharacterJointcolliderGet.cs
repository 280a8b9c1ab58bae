/*
 * Publishes the collider of a CharacterJoint taken from CharacterJointIn to colliderOut. In checks
 * the input first. A null or non-joint value sets errorMessage and fires Error. Any other value
 * fills the output and calls the unnamed ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collider", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointcolliderGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(Collider), Name="collider")]
		public Variable colliderOut;
		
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
		/// collider : Collider
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			// The comparison uses Unity's overloaded equality, so a joint that was destroyed but
			// is still referenced counts as null and goes to Error.
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			if (!check_CharacterJoint_out_notnull)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (check_CharacterJoint_out_notnull == true)
			{
				colliderOut.Value = __CharacterJoint__.collider;
				ActivateTrigger ();
			}
		}
		
	}
}
