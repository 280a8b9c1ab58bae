/*
 * Outputs the name of a Shader input on the plain trigger. When no Shader is available, it sets
 * the error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of Shader")]
	[VisualLogicBlock("name", "UnityEngine/Shader", ParentName = "[Inherited] Shader Get")]
	[Obsolete]
	public class ShadernameGet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// Null, a non-Shader value and a destroyed Shader all take the Error path. On that
			// path nameOut keeps its earlier value.
			Shader instance = ShaderIn.Value as Shader;
			if ( instance == null ) {
				errorMessage.Value = "Shader is NULL";
				ActivateTrigger("Error");
				return;
			}
			else {
				nameOut.Value = instance.name;
				ActivateTrigger();
			}
		}
	}

}
