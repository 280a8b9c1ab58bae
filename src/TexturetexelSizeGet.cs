/*
 * Reads texelSize of the Texture in TextureIn into texelsizeOut and signals success. When the
 * input is null or not a Texture, it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture")]
	[VisualLogicBlock("texelSize", "UnityEngine/Texture",  ParentName = "Texture Get")]
	public class TexturetexelSizeGet: LogicBlock
	{
		public Variable TextureIn;

		public Variable texelsizeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var value = true;
			var thizObj = this.TextureIn.Value as Texture;
			var thizObjIsNotNull = (thizObj != null);
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				// texelSize is one over the width and one over the height, so a 256 by 128 texture
				// yields (0.00390625, 0.0078125).
				texelsizeOut.Value = thizObj.texelSize;
				ActivateTrigger();
			}
		}
	}

}
