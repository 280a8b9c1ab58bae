/*
 * Publishes the particleEmitter property of a CharacterJoint to the graph through
 * particleemitterOut. OnInitializeDefaultData registers the Exit and Error triggers that In uses.
 * A missing joint is reported with a message on Error. A present one has its property copied out
 * before ActivateTrigger is called with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointparticleEmitterGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		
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
		/// particleEmitter : ParticleEmitter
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
				// The value is assigned before the trigger call, and this runs only for a joint
				// that passed the null check above.
				particleemitterOut.Value = __CharacterJoint__.particleEmitter;
				ActivateTrigger ();
			}
		}
		
	}
}
