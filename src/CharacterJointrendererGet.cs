/*
 * Gets the renderer property of a CharacterJoint from CharacterJointIn and writes it to
 * rendererOut. Exit and Error are registered at initialization. Each In call takes exactly one
 * path: Error with a fixed message for a missing joint, or output plus an unnamed ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("renderer", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get"), VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of CharacterJoint") ,System.Obsolete]
	public class CharacterJointrendererGet: LogicBlock
	{
		public Variable CharacterJointIn;
		
		[Parameter(VariableType.Out, typeof(Renderer), Name="renderer")]
		public Variable rendererOut;
		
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
		/// renderer : Renderer
		/// 
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			var __CharacterJoint__ = CharacterJointIn.Value as CharacterJoint;
			bool check_CharacterJoint_out_notnull = __CharacterJoint__ != null;
			// Because the branch returns, the second check below is reached only with a non-null
			// joint.
			if (!check_CharacterJoint_out_notnull)
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (check_CharacterJoint_out_notnull == true)
			{
				rendererOut.Value = __CharacterJoint__.renderer;
				ActivateTrigger ();
			}
		}
		
	}
}
