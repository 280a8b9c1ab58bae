/*
 * Publishes the guiTexture property of a CharacterJoint through guitextureOut. In reads
 * CharacterJointIn as a CharacterJoint. A null result stops at the Error trigger with a message.
 * Otherwise the property is written out and ActivateTrigger is called with no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointguiTextureGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
		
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
		/// guiTexture : GUITexture
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			// Returning here keeps guitextureOut unchanged, so it still holds the value from any
			// earlier successful run.
			if (!check_CharacterJoint_out_notnull)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (check_CharacterJoint_out_notnull == true)
			{
				guitextureOut.Value = __CharacterJoint__.guiTexture;
				ActivateTrigger ();
			}
		}
		
	}
}
