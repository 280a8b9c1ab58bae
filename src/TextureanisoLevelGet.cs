/*
 * Reads anisoLevel from the input Texture into anisolevelOut and fires the parameterless trigger.
 * A null or destroyed texture sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;
	
	/// <summary>
	/// Description: Return anisoLevel (Int32) property of Texture
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - Texture Instance (Texture)
	/// 
	/// Output parameters:
	/// - anisolevel (Int32)
	/// </remarks>
	[VisualLogicBlock("anisoLevel", "UnityEngine/Texture", ParentName = "Texture Get")]
	[VisualLogicBlockDescription("Return anisoLevel (Int32) property of Texture")]
	public class TextureanisoLevelGet
		: LogicBlock
	{
		public Variable TextureIn;
		public Variable anisolevelOut;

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
			// exit records whether the input held a live Texture; Unity's == treats a destroyed
			// texture as null too.
			var exit = target != null;
			if (!exit)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reaching this point means target is non-null, so the condition holds and this is the
			// success path.
			if (target != null && exit == true) 
			{
				anisolevelOut.Value = target.anisoLevel;
				ActivateTrigger ();
				return;
			}
		}
	}
}
