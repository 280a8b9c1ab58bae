/*
 * Reads the text of a GUIContent input, writes it to textOut and fires the default trigger. If the
 * input is missing, it sets a fixed message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// text
	/// </summary>
	[VisualLogicBlockAttribute( "text", "UnityEngine/GUIContent", ParentName = "GUIContent Get" )]
	[VisualLogicBlockDescriptionAttribute("Return text (String) property of GUIContent")]
	public class GUIContenttextGet : LogicBlock
	{
		public Variable GUIContentIn;
		
		
		[ParameterAttribute(  VariableType.Result,  typeof( System.String ), Name="text")]
		public Variable textOut;
		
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
			// as gives null both for a null input and for a value of another type, so either case
			// takes the Error branch instead of throwing.
			UnityEngine.GUIContent GUIContent_local = GUIContentIn.Value as UnityEngine.GUIContent;
			
			if (GUIContent_local!=null)
			{	textOut.Value= GUIContent_local.text;
				// textOut is assigned before the trigger, so blocks reached through it can read
				// the copied text.
				ActivateTrigger();
			}
			else
			{	errorMessage.Value="GUIContent is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
