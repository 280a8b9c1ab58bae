/*
 * Reads the networkView property of a CharacterJoint and writes it to networkviewOut. In casts
 * CharacterJointIn to CharacterJoint and branches on null. The failure branch sets errorMessage
 * and fires Error. The success branch publishes the value and calls ActivateTrigger without a
 * name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("networkView", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointnetworkViewGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;
		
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
		/// networkView : NetworkView
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			// A value of any type other than CharacterJoint becomes null here and is reported as
			// "CharacterJoint is NULL".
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
				networkviewOut.Value = __CharacterJoint__.networkView;
				ActivateTrigger ();
			}
		}
		
	}
}
