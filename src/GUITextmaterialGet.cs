/*
 * Reads the material of the GUIText from GUITextIn into materialOut, which its Parameter attribute
 * declares as a Material output named material. When In fires with a null or non-GUIText input,
 * errorMessage is set and Error fires instead. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return material (Material) property of GUIText
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/GUIText", ParentName = "GUIText Get")]
	[VisualLogicBlockDescription("Return material (Material) property of GUIText")]
	public class GUITextmaterialGet : LogicBlock 
	{
		// Input parameters
		
		public Variable GUITextIn;

		// Output parameters
		
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialOut;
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
			
			// The as cast yields null for wrong types as well as for an empty input.
			if (guiText == null)
			{
				inputParametersCorrect = false;
			}
	
			if (!inputParametersCorrect)
			{
				// The message is stored before Error fires so that path sees it.
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
			}
			else if (inputParametersCorrect == correctValue)
			{
				// Get material value of GUIText
				materialOut.Value = guiText.material;
				// Fires only after materialOut holds the material just read.
				ActivateTrigger();
			}
		}
	}
}
