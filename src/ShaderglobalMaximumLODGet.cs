/*
 * Exposes the static Shader.globalMaximumLOD as an output whose value is supplied by a getter
 * callback rather than by an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return globalMaximumLOD (Int32) property of Shader")]
	[VisualLogicBlock("globalMaximumLOD", "UnityEngine/Shader", ParentName = "Shader Get")]
	public class ShaderglobalMaximumLODGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "globalMaximumLODOut_onGetValue")]
		[Parameter(VariableType.Output, typeof(int), Name = "globalMaximumLOD")]
		public Variable globalMaximumLOD;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it means changing
		/// that string too.
		/// </summary>
		public void globalMaximumLODOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Shader.globalMaximumLOD;
		}

	}

}
