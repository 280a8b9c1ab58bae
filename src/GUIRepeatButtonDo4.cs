/*
 * Combines a texture face with an explicit GUIStyle for GUI.RepeatButton. Each In call writes the
 * held flag to result, mirrors position, image and style, and then takes the branch the flag
 * selects.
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
	" - style (GUIStyle)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - image (Texture)\r\n" +
	" - style (GUIStyle)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIRepeatButtonDo4 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(Texture), Name = "image")]

		public Variable imageIn;

		[Parameter( VariableType.Output, typeof(Texture), Name = "image")]

		public Variable imageOut;

		[Parameter( VariableType.Input, typeof(GUIStyle), Name = "style")]

		public Variable styleIn;

		[Parameter( VariableType.Output, typeof(GUIStyle), Name = "style")]

		public Variable styleOut;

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
		
			// Position must hold a boxed Rect, since a null or other type fails the unboxing. The
			// image and style casts pass null through to Unity as is.
			result.Value = UnityEngine.GUI.RepeatButton(
				(UnityEngine.Rect)positionIn.Value,
				(UnityEngine.Texture)imageIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			// These copies come first, so the outputs are current whichever trigger runs next.
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			

			// Example: pressing and holding for two passes, then releasing, gives true, true, then
			// false, and FALSE fires on that third pass.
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
