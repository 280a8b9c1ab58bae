/*
 * Writes an int into maximumLOD on a Shader input and passes the Shader on through ShaderOut. A
 * missing Shader produces an error message and fires Error, and no value is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets maximumLOD (Int32) property of Shader")]
	[VisualLogicBlock("maximumLOD", "UnityEngine/Shader", ParentName = "Shader Set")]
	public class ShadermaximumLODSet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Input, typeof(int), Name = "maximumLOD")]
		public Variable maximumLODIn;

		public Variable ShaderOut;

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
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				// Unboxing: a null or non-int input throws after the shader check has passed. In
				// that case ShaderOut is not set and no trigger fires.
				instance.maximumLOD = (int)maximumLODIn.Value;
				ShaderOut.Value = instance;
				ActivateTrigger();
			}
		}
	}

}
