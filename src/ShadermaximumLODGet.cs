/*
 * Reads maximumLOD from a Shader input and outputs it on the plain trigger. When no Shader is
 * available, it reports through the error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maximumLOD (Int32) property of Shader")]
	[VisualLogicBlock("maximumLOD", "UnityEngine/Shader", ParentName = "Shader Get")]
	public class ShadermaximumLODGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(int), Name = "maximumLOD")]
		public Variable maximumlodOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// Any value that isn't a live Shader fails here, so maximumlodOut keeps whatever it
			// held before and only errorMessage changes.
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				maximumlodOut.Value = instance.maximumLOD;
				ActivateTrigger();
			}
		}
	}

}
