/*
 * Reads the input Texture's height in pixels into heightOut and fires the parameterless trigger. A
 * null or destroyed texture sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;
	
	/// <summary>
	/// Description: Return height (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// 
	/// Output parameters:
	/// - height (Int32)
	/// </remarks>
	[VisualLogicBlock("height", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return height (Int32) property of Texture")]
	public class TextureheightGet
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable heightOut;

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
			// Unity's == treats a destroyed texture as null, so exit is false for it as well as
			// for a missing input.
			var exit = target != null;
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reaching here means target is non-null, so this is the success path.
			if (target != null && exit == true) 
			{
				heightOut.Value = target.height;
				ActivateTrigger ();
				return;
			}
		}
	}
}
