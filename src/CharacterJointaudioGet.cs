/*
 * Reads the AudioSource of a CharacterJoint given in CharacterJointIn and passes it to the graph
 * through audioOut. Exit and Error are registered at initialization. The In entry either fails
 * with a fixed message, or sets the output and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("audio", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointaudioGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(AudioSource), Name="audio")]
		public Variable audioOut;
		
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
		/// audio : AudioSource
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			if (!check_CharacterJoint_out_notnull)
			{
				// Only this path writes errorMessage. A successful run leaves whatever text an
				// earlier failure stored there.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (check_CharacterJoint_out_notnull == true)
			{
				// This success path also runs when the GameObject has no AudioSource, in which
				// case the value passed on is null.
				audioOut.Value = __CharacterJoint__.audio;
				ActivateTrigger ();
			}
		}
		
	}
}
