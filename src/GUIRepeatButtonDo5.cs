/*
 * Content-and-style RepeatButton block: In draws the button through GUI.RepeatButton, keeps the
 * held state in result, copies position, content and style to their outputs, and branches on the
 * held state.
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
	" - style (GUIStyle)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - content (GUIContent)\r\n" +
	" - style (GUIStyle)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIRepeatButtonDo5 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		/// <summary>
		/// Content port. It must be a GUIContent or null, because In casts it directly.
		/// </summary>
		[Parameter( VariableType.Input, typeof(GUIContent), Name = "content")]

		public Variable contentIn;

		[Parameter( VariableType.Output, typeof(GUIContent), Name = "content")]

		public Variable contentOut;

		/// <summary>
		/// Style port. It must be a GUIStyle or null, for the same reason.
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
				(UnityEngine.GUIContent)contentIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			

			// The flag is true on every pass the button stays held, so the parameterless
			// ActivateTrigger branch repeats until release, after which FALSE fires.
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
