/*
 * Runs GUI.RepeatButton with GUIContent input, so text, image and tooltip can be combined. The
 * held flag goes to result, position and content are mirrored to outputs, and control splits on
 * the flag.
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
	" - content (GUIContent)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - content (GUIContent)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIRepeatButtonDo2 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(GUIContent), Name = "content")]

		public Variable contentIn;

		[Parameter( VariableType.Output, typeof(GUIContent), Name = "content")]

		public Variable contentOut;

		[Parameter( VariableType.Output, typeof(bool), Name = "result")]

		public Variable result;

		/// <summary>
		/// Registers the TRUE and FALSE outputs. In activates only FALSE by name; the held branch
		/// uses the parameterless call.
		/// </summary>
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
				(UnityEngine.GUIContent)contentIn.Value
			);
			// Outputs repeat the inputs unchanged. They are set before the branch, so both paths
			// see them.
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			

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
