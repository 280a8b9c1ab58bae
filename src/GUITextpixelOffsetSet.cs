/*
 * Writes the Vector2 from pixelOffsetIn onto the GUIText from GUITextIn and outputs that GUIText
 * through GUITextOut. Vector2 is a struct, so the unboxing cast in In throws if pixelOffsetIn is
 * null or holds another type. A null or non-GUIText input is reported through errorMessage and
 * Error, and nothing is written.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets pixelOffset (Vector2) property of GUIText
	/// </summary>
	[VisualLogicBlock("pixelOffset", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	[VisualLogicBlockDescription("Sets pixelOffset (Vector2) property of GUIText")]
	public class GUITextpixelOffsetSet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;
		public Variable pixelOffsetIn;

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
			
			// Values of the wrong type become null through the as cast and are caught here.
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
				// Set pixelOffset value of GUIText
				guiText.pixelOffset = (UnityEngine.Vector2) pixelOffsetIn.Value;
				// Passes on the same GUIText so later blocks act on the updated object.
				GUITextOut.Value = guiText;
				
				ActivateTrigger();
			}
		}
	}
}
