namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;


	/// <summary>
	/// Description: Return masterTextureLimit (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Output parameters:
	/// - masterTextureLimit (Int32)
	/// </remarks>
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return masterTextureLimit (Int32) property of Texture")]
	public class TexturemasterTextureLimitGet
		: LogicBlock
	{
		/// <summary>
		/// The value is produced on demand through this delegate, so every read reflects the
		/// current global setting rather than a cached copy.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate = "masterTextureLimitOut_onGetValue")]
		public Variable masterTextureLimit;

		public void masterTextureLimitOut_onGetValue(VariableEventArgs args)
		{
			// masterTextureLimit is static, so this block needs no texture instance.
			args.variableValue = Texture.masterTextureLimit;
		}
	}
}
