/*
 * Same as the text label block, but it draws a Texture with GUI.Label at the Rect in positionIn.
 * It then copies position and image to their outputs and calls the two base trigger methods.
 * "Exit" is the output trigger it registers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Label", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]
	public class GUILabelDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(Texture), Name="image")]
		public Variable imageIn;
		[Parameter(VariableType.Local, typeof(Texture), Name="image")]
		public Variable imageOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// A null image passes the Texture cast, since Texture is a reference type, but the
			// Rect cast fails unless positionIn holds a Rect.
			GUI.Label((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			// Outputs are set before these calls, so they already hold this call's values while
			// the calls run.
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
