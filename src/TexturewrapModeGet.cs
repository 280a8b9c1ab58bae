/*
 * Writes the wrapMode of the Texture in TextureIn to wrapmodeOut and signals success. A null or
 * non-Texture input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture")]
	[VisualLogicBlock("wrapMode", "UnityEngine/Texture",  ParentName = "Texture Get")]
	public class TexturewrapModeGet: LogicBlock
	{
		public Variable TextureIn;

		public Variable wrapmodeOut;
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
				// The Error path does not write this output, so it keeps the value from any
				// earlier successful call.
				wrapmodeOut.Value = thizObj.wrapMode;
				ActivateTrigger();
			}
		}
	}

}
