/*
 * Reads isSupported from a Shader input and outputs it on the plain trigger. When no Shader is
 * available, it sets the error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isSupported (Boolean) property of Shader")]
	[VisualLogicBlock("isSupported", "UnityEngine/Shader", ParentName = "Shader Get")]
	public class ShaderisSupportedGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "isSupported")]
		public Variable issupportedOut;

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
			// A null input, a wrong-typed input and a destroyed Shader (through Unity's ==
			// overload) all end in the Error branch. In that branch issupportedOut is left
			// unchanged.
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				issupportedOut.Value = instance.isSupported;
				ActivateTrigger();
			}
		}
	}

}
