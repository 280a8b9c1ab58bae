/*
 * Image button with an explicit GUIStyle: In hands position, texture and style to GUI.Button,
 * keeps the returned click flag in result, echoes the three inputs on their outputs, then picks
 * the branch from that flag.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Button()\r\n" +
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
	public class GUIButtonDo4 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		/// <summary>
		/// Texture port. The value must be a Texture or null, since the cast in In throws
		/// InvalidCastException for any other type.
		/// </summary>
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
		
			result.Value = UnityEngine.GUI.Button(
				(UnityEngine.Rect)positionIn.Value,
				(UnityEngine.Texture)imageIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			

			// Example: a button not clicked on this pass leaves result false, so only the FALSE
			// trigger is activated.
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
