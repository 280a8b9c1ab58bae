/*
 * Assigns widthIn to the input Texture's width and passes the same texture to TextureOut before
 * firing the parameterless trigger. A null or destroyed texture sets errorMessage and fires Error
 * with nothing changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Description: Sets width (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// - width
	/// 
	/// Output parameters:
	/// - Texture Instance (Texture)
	/// </remarks>
	[VisualLogicBlock("width", "UnityEngine/Texture", ParentName = "Texture Set")]
	[VisualLogicBlockDescription("Sets width (Int32) property of Texture")]
	public class TexturewidthSet 
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable widthIn;
		public Variable TextureOut;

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
			var exit = target != null;
			// Unity's overloaded == also counts a destroyed texture as null, so it takes the Error
			// path.
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (target != null && exit == true) 
			{
				// The cast needs widthIn to hold an Int32; after the assignment TextureOut hands
				// the same texture on to later blocks.
				target.width = (System.Int32)widthIn.Value;
				TextureOut.Value = target;
				ActivateTrigger ();
				return;
			}
		}
	}
}
