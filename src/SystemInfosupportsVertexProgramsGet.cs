/*
 * Reports SystemInfo.supportsVertexPrograms as a Boolean through a get-value handler; the block
 * registers no triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return supportsVertexPrograms (Boolean) property of SystemInfo")]
	[VisualLogicBlockAttribute("supportsVertexPrograms", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
	public class SystemInfosupportsVertexProgramsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportsVertexProgramsOut_onGetValue")]
		public Variable supportsVertexPrograms;

		/// <summary>
		/// Each time it runs, the handler reads SystemInfo afresh and stores the bool in
		/// args.variableValue.
		/// </summary>
		public void supportsVertexProgramsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.SystemInfo.supportsVertexPrograms;
		}
	}
}
