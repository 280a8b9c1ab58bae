/*
 * Reads hideFlags from a Shader input and outputs it on the plain trigger. If there is no usable
 * Shader, it sets the error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Shader")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Shader", ParentName = "[Inherited] Shader Get")]
	[Obsolete]
	public class ShaderhideFlagsGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			// `as` gives null both for a missing input and for a non-Shader value, and Unity's ==
			// also counts a destroyed Shader as null. All three cases take the Error branch.
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				hideflagsOut.Value = instance.hideFlags;
				ActivateTrigger();
			}
		}
	}

}
