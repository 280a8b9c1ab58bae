/*
 * Reads the anchor of the GUIText from GUITextIn into anchorOut when In fires. If the input is
 * empty or not a GUIText, it writes a message to errorMessage and fires Error instead.
 * OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return anchor (TextAnchor) property of GUIText
	/// </summary>
	[VisualLogicBlock("anchor", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	[VisualLogicBlockDescription("Return anchor (TextAnchor) property of GUIText")]
	public class GUITextanchorGet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;

		// Output parameters
		
		public Variable anchorOut;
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
			
			// The as cast makes a wrong-typed value null, so it fails this check like a missing
			// one.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// Stored before the trigger so the Error path can read it.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Get anchor value of GUIText
				anchorOut.Value = guiText.anchor;
				// Reached only with a non-null GUIText.
				ActivateTrigger();
			}
		}
	}
}
