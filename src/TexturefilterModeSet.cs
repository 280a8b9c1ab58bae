/*
 * Sets filterMode on the input Texture and passes the same texture to TextureOut before firing the
 * parameterless trigger. A null or destroyed texture sets errorMessage and fires Error without
 * changing anything.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Description: Sets filterMode (FilterMode) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// - filterMode (FilterMode)
	/// 
	/// Output parameters:
	/// - Texture Instance (Texture)
	/// </remarks>
	[VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName = "Texture Set")]
	[VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Texture")]
	public class TexturefilterModeSet 
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable filterModeIn;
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
			// Unity's == also reports a destroyed texture as null, so it takes this path.
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (target != null && exit == true) 
			{
				// The change is made on the texture object itself, so every user of it samples
				// with the new mode; the cast needs a FilterMode value in the input.
				target.filterMode = (UnityEngine.FilterMode)filterModeIn.Value;
				// Passing the same instance on lets later blocks keep working with the texture
				// just changed.
				TextureOut.Value = target;
				ActivateTrigger ();
				return;
			}
		}
	}
}
