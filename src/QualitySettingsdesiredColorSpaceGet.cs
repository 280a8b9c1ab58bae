/*
 * Exposes QualitySettings.desiredColorSpace as an output value of a visual logic block. It is read
 * fresh whenever the output is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return desiredColorSpace (ColorSpace) property of QualitySettings")]
	[VisualLogicBlock("desiredColorSpace", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsdesiredColorSpaceGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "desiredColorSpaceOut_onGetValue")]
		public Variable desiredColorSpace;
	
		/// <summary>
		/// The attribute links this method to the field by name. It writes the live desired color
		/// space into args and stores nothing itself.
		/// </summary>
		public void desiredColorSpaceOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.desiredColorSpace;
		}
	}
}
