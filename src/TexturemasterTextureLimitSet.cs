/*
 * Writes the input to Unity's static Texture.masterTextureLimit, which applies to textures
 * globally, so no Texture instance is taken. It then fires the parameterless trigger and
 * afterwards any custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;


	/// <summary>
	/// Description: Sets masterTextureLimit (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - masterTextureLimit
	/// </remarks>
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/Texture", ParentName = "Texture Set")]
	[VisualLogicBlockDescription("Sets masterTextureLimit (Int32) property of Texture")]
	public class TexturemasterTextureLimitSet 
		: LogicBlock
	{
		public Variable masterTextureLimit;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// 0 keeps full resolution and 1 drops one mipmap level, so a 1024-pixel mipmapped
			// texture renders from its 512-pixel mip; the cast needs an Int32 input.
			Texture.masterTextureLimit = (System.Int32)masterTextureLimit.Value;
			ActivateTrigger();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers(){
			return true;
		}
	}
}
