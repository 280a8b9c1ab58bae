/*
 * Wraps Unity's GUI.RepeatButton with a text label: In draws it at positionIn, stores in result
 * whether it is being held, passes position and text through, and branches on that flag on every
 * pass.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUI.RepeatButton()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	" - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("RepeatButton", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIRepeatButtonDo : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(string), Name = "text")]

		public Variable textIn;

		[Parameter( VariableType.Output, typeof(string), Name = "text")]

		public Variable textOut;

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
				(System.String)textIn.Value
			);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			

			// Unlike a plain button, the flag stays true for as long as the button is held.
			// Holding it over three passes takes the parameterless ActivateTrigger branch three
			// times.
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
