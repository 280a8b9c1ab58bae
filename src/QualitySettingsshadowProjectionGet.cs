/*
 * Exposes QualitySettings.shadowProjection as an enum-valued output of a logic block. The value is
 * read live whenever the output is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shadowProjection", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription("Return shadowProjection (ShadowProjection) property of QualitySettings")]
	public class QualitySettingsshadowProjectionGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "shadowProjectionOut_onGetValue")]
		public Variable shadowProjection;
	
		/// <summary>
		/// The attribute refers to this method by its name string. It writes the current projection
		/// mode into args.variableValue.
		/// </summary>
		public void shadowProjectionOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.shadowProjection;
		}
	}
}
