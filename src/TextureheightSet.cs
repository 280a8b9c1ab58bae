/*
 * Assigns heightIn to the input Texture's height and passes the same texture to TextureOut before
 * firing the parameterless trigger. A null or destroyed texture sets errorMessage and fires Error
 * with nothing changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Description: Sets height (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// - height
	/// 
	/// Output parameters:
	/// - Texture Instance (Texture)
	/// </remarks>
	[VisualLogicBlock("height", "UnityEngine/Texture", ParentName = "Texture Set")]
	[VisualLogicBlockDescription("Sets height (Int32) property of Texture")]
	public class TextureheightSet 
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable heightIn;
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
			// A destroyed texture also compares equal to null under Unity's == and ends here.
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (target != null && exit == true) 
			{
				// The cast needs heightIn to hold an Int32; after the assignment TextureOut hands
				// the same texture on to later blocks.
				target.height = (System.Int32)heightIn.Value;
				TextureOut.Value = target;
				ActivateTrigger ();
				return;
			}
		}
	}
}
