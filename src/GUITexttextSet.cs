/*
 * Writes the string from textIn onto the GUIText from GUITextIn, then outputs that GUIText through
 * GUITextOut. A null or non-GUIText input leaves the text unchanged and reports through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets text (String) property of GUIText
	/// </summary>
	[VisualLogicBlock("text", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	[VisualLogicBlockDescription("Sets text (String) property of GUIText")]
	public class GUITexttextSet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;
		
		/// <summary>
		/// In casts this to String, so null is written through as null while a non-string value
		/// throws.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.String), Name = "text")]
		public Variable textIn;

		// Output parameters
		
		public Variable GUITextOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool correctValue = true;
			
			bool inputParametersCorrect = true;
			
			// Get GUIText value & check for NULL
			UnityEngine.GUIText guiText = GUITextIn.Value as UnityEngine.GUIText;
			
			// Because of the as cast, wrong-typed values fail this check just as null does.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Set text value of GUIText
				guiText.text = (System.String) textIn.Value;
				// The GUIText just modified is handed on for further blocks.
				GUITextOut.Value = guiText;
				
				ActivateTrigger();
			}
		}
	}
}
