/*
 * Uses the same click branching as the text button block, but Unity draws imageIn as the button
 * face. In stores the click flag in result, passes position and image through, and routes control
 * on that flag.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUI.Button()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - image (Texture)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - image (Texture)\r\n" +
	" - result (Boolean)\r\n")]
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIButtonDo1 : LogicBlock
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
		
			result.Value = UnityEngine.GUI.Button(
				(UnityEngine.Rect)positionIn.Value,
				(UnityEngine.Texture)imageIn.Value
			);
			// The outputs are written before either trigger call, so they already hold the inputs
			// when the branch is taken.
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			

			// A true flag takes the parameterless ActivateTrigger call; a false one activates
			// FALSE by name.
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
