/*
 * Writes a TextAlignment from alignmentIn onto the GUIText from GUITextIn, then hands that GUIText
 * on through GUITextOut so later blocks can keep working on it. A null or non-GUIText input goes
 * to errorMessage and Error, and nothing is written. alignmentIn must hold a boxed TextAlignment,
 * because the unboxing cast in In throws on null or on another type.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets alignment (TextAlignment) property of GUIText
	/// </summary>
	[VisualLogicBlock("alignment", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	[VisualLogicBlockDescription("Sets alignment (TextAlignment) property of GUIText")]
	public class GUITextalignmentSet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;
		public Variable alignmentIn;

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
			
			// Because of the as cast, a value of the wrong type also lands here, not only null.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// Set before Error fires so the message is available to that path.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Set alignment value of GUIText
				guiText.alignment = (UnityEngine.TextAlignment) alignmentIn.Value;
				// GUITextOut is given the same instance whose alignment was just changed.
				GUITextOut.Value = guiText;
				
				ActivateTrigger();
			}
		}
	}
}
