/*
 * Calls GetInstanceID on the Texture in TextureIn, writes the int to result and signals success. A
 * null or non-Texture input writes errorMessage and fires Error, and the early return leaves
 * result untouched.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Texture.GetInstanceID()\r\n\r\nInput parameters:\r\n - Texture Instance (Texture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Texture",  ParentName = "[Inherited] Texture Do")]
	[Obsolete]
	public class TextureGetInstanceIDDo : LogicBlock
	{
		public Variable TextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var thizObj = this.TextureIn.Value as Texture;
			// Unity overloads == for its objects, so a destroyed Texture also compares equal to
			// null here and takes the Error path.
			if(thizObj == null)
			{
				errorMessage.Value = "Texture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = thizObj.GetInstanceID();
			ActivateTrigger();
		}
	}

}
