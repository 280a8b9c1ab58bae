/*
 * Reads the input Texture's filterMode into filtermodeOut and fires the parameterless trigger. A
 * null or destroyed texture sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;
	
	/// <summary>
	/// Description: Return filterMode (FilterMode) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// 
	/// Output parameters:
	/// - filterMode (FilterMode)
	/// </remarks>
	[VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return filterMode (FilterMode) property of Texture")]
	public class TexturefilterModeGet
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable filtermodeOut;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger] 
		public void In()
		{
			var target = TextureIn.Value as UnityEngine.Texture;
			// exit is false for a missing input and also for a destroyed texture, which Unity's ==
			// reports as null.
			var exit = target != null;
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reaching here means target is non-null, so this branch is the success path.
			if (target != null && exit == true) 
			{
				// filterMode belongs to each texture (Point, Bilinear or Trilinear), so two
				// textures can report different modes.
				filtermodeOut.Value = target.filterMode;
				ActivateTrigger ();
				return;
			}
		}
	}
}
