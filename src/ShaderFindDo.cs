/*
 * Looks up a shader by name through Shader.Find and outputs it, along with the name it was given.
 * Entry reads the name input, stores the lookup in result and copies the name to nameOut. It then
 * fires the plain trigger and after it any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Shader.Find()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (Shader)
")]
	[VisualLogicBlock("Find", "UnityEngine/Shader", ParentName = "Shader Do")]
	public class ShaderFindDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Shader.Find gives null when no shader has that name, so result can hold null without
			// the Error path being involved. A non-string input throws at the cast.
			result.Value = Shader.Find((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
