/*
 * Writes an int input into the static Shader.globalMaximumLOD when entered. It then fires the
 * plain trigger followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets globalMaximumLOD (Int32) property of Shader")]
	[VisualLogicBlock("globalMaximumLOD", "UnityEngine/Shader", ParentName = "Shader Set")]
	public class ShaderglobalMaximumLODSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(int), Name = "globalMaximumLOD")]
		public Variable globalMaximumLOD;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// This is an unboxing cast, so a null or non-int value (a boxed long, say) throws here
			// and no trigger fires.
			Shader.globalMaximumLOD = (int)globalMaximumLOD.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

}
