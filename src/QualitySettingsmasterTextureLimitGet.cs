/*
 * Exposes QualitySettings.masterTextureLimit as an integer output of a visual logic block. The
 * value is read from Unity whenever it is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return masterTextureLimit (Int32) property of QualitySettings")]
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	public class QualitySettingsmasterTextureLimitGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "masterTextureLimitOut_onGetValue")]
		public Variable masterTextureLimit;
	
		/// <summary>
		/// The attribute refers to this method by its name string. It copies the current texture
		/// limit into args.variableValue.
		/// </summary>
		public void masterTextureLimitOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.masterTextureLimit;
		}
	}
}
