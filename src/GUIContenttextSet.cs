/*
 * Writes a string into the text of a GUIContent and passes that same object on through
 * GUIContentOut. A missing input skips the write and fires Error with a fixed message.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// text
	/// </summary>
	[VisualLogicBlockAttribute( "text", "UnityEngine/GUIContent", ParentName = "GUIContent Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets text (String) property of GUIContent")]
	public class GUIContenttextSet : LogicBlock
	{
		public Variable GUIContentIn;
		[ParameterAttribute(  VariableType.LocalData,  typeof( System.String ), Name="text")]
		public Variable textIn;
		
		public Variable GUIContentOut;
		
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// A null input and a non-GUIContent value both become null here, so both go to the
			// Error branch.
			UnityEngine.GUIContent GUIContent_local = GUIContentIn.Value as UnityEngine.GUIContent;
			
			if (GUIContent_local!=null)
			{	GUIContent_local.text = (string)textIn.Value;
				// GUIContentOut gets the same reference, not a copy, so every holder of the input
				// object sees the new text.
				GUIContentOut.Value=GUIContent_local;
				ActivateTrigger();
			}
			else
			{	errorMessage.Value="GUIContent is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
