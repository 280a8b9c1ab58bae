/*
 * Assigns the Font from fontIn to the GUIText from GUITextIn, then outputs that GUIText through
 * GUITextOut. The cast to Font is a reference cast, so a null fontIn is written as null while a
 * value of any other type throws. A missing or non-GUIText input skips the write and goes to
 * errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets font (Font) property of GUIText
	/// </summary>
	[VisualLogicBlock("font", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	[VisualLogicBlockDescription("Sets font (Font) property of GUIText")]
	public class GUITextfontSet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;
		public Variable fontIn;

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
			
			// A value that is not a GUIText becomes null through the as cast and fails here.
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
				// Set font value of GUIText
				guiText.font = (UnityEngine.Font) fontIn.Value;
				// GUITextOut is given the instance just changed, for chaining further blocks.
				GUITextOut.Value = guiText;
				
				ActivateTrigger();
			}
		}
	}
}
