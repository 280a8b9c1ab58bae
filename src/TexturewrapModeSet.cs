/*
 * Sets wrapMode on the Texture in TextureIn from wrapModeIn and passes the same instance on
 * TextureOut, then signals success. A null input writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture")]
	[VisualLogicBlock("wrapMode", "UnityEngine/Texture",  ParentName = "Texture Set")]
	public class TexturewrapModeSet: LogicBlock
	{
		public Variable TextureIn;
		public Variable wrapModeIn;

		public Variable TextureOut;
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
				// This cast to TextureWrapMode is not caught, so a value it cannot convert throws
				// out of In before TextureOut is set or any trigger fires.
				thizObj.wrapMode = (TextureWrapMode)wrapModeIn.Value;
				TextureOut.Value = thizObj;
				ActivateTrigger();
			}
		}
	}

}
