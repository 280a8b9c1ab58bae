/*
 * A button block that takes a GUIStyle as well as text, so its look comes from the supplied style
 * instead of the skin default. In forwards the three inputs to GUI.Button, stores the click flag,
 * mirrors all three inputs to outputs and branches.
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
	" - text (String)\r\n" +
	" - style (GUIStyle)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	" - style (GUIStyle)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIButtonDo3 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(string), Name = "text")]

		public Variable textIn;

		[Parameter( VariableType.Output, typeof(string), Name = "text")]

		public Variable textOut;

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
		
			// Position is unboxed, so a null Value throws. Text and style are reference casts and
			// pass null through to Unity unchanged.
			result.Value = UnityEngine.GUI.Button(
				(UnityEngine.Rect)positionIn.Value,
				(System.String)textIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			// Position, text and style are copied out before the branch, so they are set whichever
			// trigger runs.
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			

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
