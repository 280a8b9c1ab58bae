/*
 * Wraps Unity's GUI.Button for a visual logic graph: each In pass draws a text button at
 * positionIn, writes the click flag to result, echoes position and text to their outputs, and then
 * fires one of two branches.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUI.Button()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	" - result (Boolean)\r\n")]
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIButtonDo : LogicBlock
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
		
			// A null position Value throws NullReferenceException when unboxed to Rect, while a
			// null text passes through. With position (10,10,100,20) and text "OK", result is
			// false on every pass except the one where the click registers.
			result.Value = UnityEngine.GUI.Button(
				(UnityEngine.Rect)positionIn.Value,
				(System.String)textIn.Value
			);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			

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
