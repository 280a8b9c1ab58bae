/*
 * Reads the particleSystem property of a CharacterJoint and writes it to particlesystemOut. Unlike
 * the other blocks here, this class carries no System.Obsolete attribute. In reports a null or
 * non-joint input via errorMessage and Error. Otherwise it publishes the value and calls
 * ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of CharacterJoint")]
	public class CharacterJointparticleSystemGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		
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
		/// particleSystem : ParticleSystem
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			// The as cast avoids an exception on a wrongly typed input, turning it into null so
			// the check below handles it.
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
				particlesystemOut.Value = __CharacterJoint__.particleSystem;
				ActivateTrigger ();
			}
		}
		
	}
}
