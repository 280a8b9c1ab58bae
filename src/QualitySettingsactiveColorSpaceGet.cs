/*
 * Exposes Unity's current QualitySettings.activeColorSpace as an output value of a visual logic
 * block. The value is read live at the moment the output is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return activeColorSpace (ColorSpace) property of QualitySettings")]
	[VisualLogicBlock("activeColorSpace", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsactiveColorSpaceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "activeColorSpaceOut_onGetValue")]
		public Variable activeColorSpace;
	
		/// <summary>
		/// The attribute above names this method as the field's value provider. It copies the live
		/// setting into args and keeps no copy of its own.
		/// </summary>
		public void activeColorSpaceOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.activeColorSpace;
		}
	}
}
