/*
 * Reads the hingeJoint property of a CharacterJoint and sends it out through hingejointOut. Exit
 * and Error are registered at initialization. In follows a single check: a null joint sets
 * errorMessage and fires Error, and any other value is read and passed on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointhingeJointGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		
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
		/// hingeJoint : HingeJoint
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
			
			if (check_CharacterJoint_out_notnull == true)
			{
				// CharacterJoint is not a HingeJoint, so this value comes from a separate
				// HingeJoint on the same GameObject. It is null when there is none.
				hingejointOut.Value = __CharacterJoint__.hingeJoint;
				ActivateTrigger ();
			}
		}
		
	}
}
