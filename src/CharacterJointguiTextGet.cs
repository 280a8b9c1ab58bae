/*
 * Reads the guiText property of a CharacterJoint and writes it to guitextOut.
 * OnInitializeDefaultData registers Exit and Error. In validates the input, then either fires
 * Error with a message or publishes the value and calls ActivateTrigger without a name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("guiText", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointguiTextGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(GUIText), Name="guiText")]
		public Variable guitextOut;
		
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
		/// guiText : GUIText
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			// Both a null variable and a value of another type fail here, with the same fixed
			// message text.
			if (!check_CharacterJoint_out_notnull)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (check_CharacterJoint_out_notnull == true)
			{
				guitextOut.Value = __CharacterJoint__.guiText;
				ActivateTrigger ();
			}
		}
		
	}
}
