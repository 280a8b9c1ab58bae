/*
 * Reads the alignment of a GUIText taken from GUITextIn and puts it on alignmentOut, or reports a
 * missing GUIText through errorMessage and the Error trigger. OnInitializeDefaultData registers
 * the Exit and Error triggers, and In, the entry trigger, does the whole read each time it fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return alignment (TextAlignment) property of GUIText
	/// </summary>
	[VisualLogicBlock("alignment", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	[VisualLogicBlockDescription("Return alignment (TextAlignment) property of GUIText")]
	public class GUITextalignmentGet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;

		// Output parameters
		
		public Variable alignmentOut;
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
			
			// The as cast yields null both for an empty input and for any value that is not a
			// GUIText, so either case is treated as missing.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// The message is stored before Error fires, so it is already set for whatever that
				// trigger runs.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Get alignment value of GUIText
				alignmentOut.Value = guiText.alignment;
				// The success path calls ActivateTrigger with no name, unlike the Error path.
				ActivateTrigger();
			}
		}
	}
}
