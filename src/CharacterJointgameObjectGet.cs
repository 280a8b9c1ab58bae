/*
 * Returns the GameObject that a CharacterJoint from CharacterJointIn is attached to, through
 * gameobjectOut. A missing joint is reported by setting errorMessage and firing Error. Otherwise
 * the unnamed ActivateTrigger is called after the output is set.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointgameObjectGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		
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
		/// gameObject : GameObject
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
				// A component's gameObject is the object it is attached to, so this output is
				// non-null whenever the joint itself passed the check.
				gameobjectOut.Value = __CharacterJoint__.gameObject;
				ActivateTrigger ();
			}
		}
		
	}
}
