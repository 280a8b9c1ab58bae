/*
 * RepeatButton block with explicit text and GUIStyle: In forwards position, text and style to
 * Unity, records whether the button is currently pressed, copies every input to its output, and
 * then activates one branch.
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
	" - text (String)\r\n" +
	" - style (GUIStyle)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	" - style (GUIStyle)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIRepeatButtonDo3 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		/// <summary>
		/// Text port. In casts it to string, so any non-string value other than null throws
		/// InvalidCastException.
		/// </summary>
		[Parameter( VariableType.Input, typeof(string), Name = "text")]

		public Variable textIn;

		[Parameter( VariableType.Output, typeof(string), Name = "text")]

		public Variable textOut;

		/// <summary>
		/// Style port. A GUIStyle here replaces the skin's default style for the drawn button.
		/// </summary>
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
		
			result.Value = UnityEngine.GUI.RepeatButton(
				(UnityEngine.Rect)positionIn.Value,
				(System.String)textIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			

			// While the button is held down the flag is true on every pass, so the held branch can
			// fire repeatedly.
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
