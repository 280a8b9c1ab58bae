/*
 * Renames a Shader input from a string input, then passes the same Shader on through ShaderOut.
 * Without a usable Shader it sets the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/Shader", ParentName = "[Inherited] Shader Set")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of Shader")]
	public class ShadernameSet : LogicBlock
	{
		public Variable ShaderIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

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
				// The string cast lets null through to the setter, and any non-string value throws
				// before ShaderOut is assigned.
				instance.name = (string)nameIn.Value;
				ShaderOut.Value = instance;
				ActivateTrigger();
			}
		}
	}

}
