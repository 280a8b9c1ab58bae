/*
 * Outputs the name of the Texture in TextureIn on nameOut and signals success. When the input is
 * null or not a Texture, it sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of Texture")]
	[VisualLogicBlock("name", "UnityEngine/Texture",  ParentName = "[Inherited] Texture Get")]
	[Obsolete]
	public class TexturenameGet : LogicBlock
	{
		public Variable TextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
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
			// Because value is fixed at true, the else-if below holds whenever this test fails, so
			// each call takes exactly one branch.
			if(!thizObjIsNotNull)
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger("Error");
				return;
			}else if(thizObjIsNotNull == value){
				nameOut.Value = thizObj.name;
				ActivateTrigger();
			}
		}
	}

}
