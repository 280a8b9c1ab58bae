/*
 * Reads the font of the GUIText from GUITextIn into fontOut each time In fires, or sets
 * errorMessage and fires Error when no GUIText is given. Exit and Error are registered in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return font (Font) property of GUIText
	/// </summary>
	[VisualLogicBlock("font", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	[VisualLogicBlockDescription("Return font (Font) property of GUIText")]
	public class GUITextfontGet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;

		// Output parameters
		
		public Variable fontOut;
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
			
			// The as cast turns any non-GUIText value into null, so such a value is rejected here
			// too.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// The message is written first, so it is set when Error runs.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Get font value of GUIText
				fontOut.Value = guiText.font;
				// The unnamed trigger fires only after fontOut has been written.
				ActivateTrigger();
			}
		}
	}
}
