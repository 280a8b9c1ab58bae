/*
 * Reads the text of the GUIText from GUITextIn into textOut, which is declared as a String output
 * named text. On a null or non-GUIText input, In sets errorMessage and fires Error instead.
 * OnInitializeDefaultData registers the Exit and Error triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return text (String) property of GUIText
	/// </summary>
	[VisualLogicBlock("text", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	[VisualLogicBlockDescription("Return text (String) property of GUIText")]
	public class GUITexttextGet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;

		// Output parameters
		
		[Parameter(VariableType.Output, typeof(System.String), Name = "text")]
		public Variable textOut;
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
			
			// A value that is not a GUIText becomes null through the as cast, so it is rejected
			// here as well.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// The message is set first so it is ready when Error fires.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Get text value of GUIText
				textOut.Value = guiText.text;
				// Fires after textOut has been written.
				ActivateTrigger();
			}
		}
	}
}
