/*
 * Outputs the tag of a CharacterJoint as a string through tagOut. OnInitializeDefaultData
 * registers Exit and Error. In fires Error with a message when the input is not a live joint.
 * Otherwise it reads the tag and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tag", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return tag (String) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointtagGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;
		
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
		/// tag : String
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
				// A component's tag is its GameObject's tag, so every component on that object
				// reports the same tag.
				tagOut.Value = __CharacterJoint__.tag;
				ActivateTrigger ();
			}
		}
		
	}
}
