/*
 * Sets hideFlags on a Shader input and passes the same Shader on through ShaderOut. A missing or
 * non-Shader input stops at the Error trigger with a message, and nothing is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Shader")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Shader", ParentName = "[Inherited] Shader Set")]
	[Obsolete]
	public class ShaderhideFlagsSet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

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
				// Unboxing to HideFlags throws on a null input, after the null check on the shader
				// has already passed.
				instance.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Outputs the same instance that was changed, not a copy, so downstream blocks see
				// the new flags.
				ShaderOut.Value = instance;
				ActivateTrigger();
			}
		}
	}

}
