/*
 * Image-faced RepeatButton block: each In pass draws the texture button, saves the held state in
 * result, echoes position and image, and selects a branch from that state.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("RepeatButton", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.RepeatButton()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - image (Texture)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - image (Texture)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIRepeatButtonDo1 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(Texture), Name = "image")]

		public Variable imageIn;

		[Parameter( VariableType.Output, typeof(Texture), Name = "image")]

		public Variable imageOut;

		[Parameter( VariableType.Output, typeof(bool), Name = "result")]

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		
			// A null position throws when unboxed. The image cast accepts null or a Texture and
			// throws InvalidCastException for anything else.
			result.Value = UnityEngine.GUI.RepeatButton(
				(UnityEngine.Rect)positionIn.Value,
				(UnityEngine.Texture)imageIn.Value
			);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			

			// This is true on each pass the button is held down, not only at release.
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}

	}
}
