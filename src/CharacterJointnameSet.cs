/*
 * Renames a CharacterJoint from the nameIn string and passes the same joint on through
 * CharacterJointOut. Exit and Error are registered at initialization. In checks the joint first: a
 * null joint sets errorMessage and fires Error without changing anything. Otherwise the name is
 * assigned, the output set, and ActivateTrigger called with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("name", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set"), VisualLogicBlockDescriptionAttribute("Sets name (String) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointnameSet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		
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
		/// name : String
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
				((Object)__CharacterJoint__).name = (string)nameIn.Value;
				// The output is set only after the rename, so it refers to the joint in its
				// renamed state.
				CharacterJointOut.Value = __CharacterJoint__;
				ActivateTrigger ();
			}
		}
		
	}
}
