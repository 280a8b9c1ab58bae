/*
 * Sets the tag of a CharacterJoint from the tagIn string and passes the joint on through
 * CharacterJointOut. Exit and Error are registered at initialization. In checks the joint first: a
 * null joint sets errorMessage and fires Error, leaving the tag untouched. Otherwise the tag is
 * assigned, the output filled, and ActivateTrigger called with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tag", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set"), VisualLogicBlockDescriptionAttribute("Sets tag (String) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointtagSet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;
		
		public Variable CharacterJointOut;
		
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
				// The (string) cast throws for a non-string value. The new tag applies to the
				// joint's GameObject, and Unity accepts only tags defined in the project's tag
				// list.
				__CharacterJoint__.tag = (string)tagIn.Value;
				// This output is written only after the tag assignment succeeds, so it is never
				// set on the error path.
				CharacterJointOut.Value = __CharacterJoint__;
				ActivateTrigger ();
			}
		}
		
	}
}
