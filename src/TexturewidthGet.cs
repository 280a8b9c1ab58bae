/*
 * Reads the input Texture's width in pixels into widthOut and fires the parameterless trigger. A
 * null or destroyed texture sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;
	
	/// <summary>
	/// Description: Return width (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// 
	/// Output parameters:
	/// - width (Int32)
	/// </remarks>
	[VisualLogicBlock("width", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return width (Int32) property of Texture")]
	public class TexturewidthGet
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable widthOut;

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
			// exit is false both for a missing input and for a destroyed texture, which Unity's ==
			// reports as null.
			var exit = target != null;
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reaching here means target is non-null, so the condition holds and this is the
			// success path.
			if (target != null && exit == true) 
			{
				widthOut.Value = target.width;
				ActivateTrigger ();
				return;
			}
		}
	}
}
