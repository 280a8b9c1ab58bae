/*
 * Sets the material of the GUIText from GUITextIn to the value of materialIn, then outputs the
 * same GUIText through GUITextOut. A null or non-GUIText input leaves it unchanged and reports
 * through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets material (Material) property of GUIText
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/GUIText", ParentName = "GUIText Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of GUIText")]
	public class GUITextmaterialSet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;
		
		/// <summary>
		/// In casts this value to Material, so null passes through and clears the material, while a
		/// value of another type throws.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialIn;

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
			
			// Wrong-typed input also becomes null through the as cast and is rejected here.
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
				// Set material value of GUIText
				guiText.material = (UnityEngine.Material) materialIn.Value;
				// GUITextOut receives the instance that was just modified.
				GUITextOut.Value = guiText;
				
				ActivateTrigger();
			}
		}
	}
}
