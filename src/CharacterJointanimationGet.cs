/*
 * Reads the animation component of a CharacterJoint held in a logic variable and publishes it on
 * an output variable. OnInitializeDefaultData registers Exit and Error. In either reports a
 * missing joint through Error, or writes the value and calls ActivateTrigger without a name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("animation", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointanimationGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(Animation), Name="animation")]
		public Variable animationOut;
		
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
		/// animation : Animation
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null for any value that is not a CharacterJoint, so a wrongly
			// typed input takes the same Error path as an empty one.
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
				animationOut.Value = __CharacterJoint__.animation;
				ActivateTrigger ();
			}
		}
		
	}
}
