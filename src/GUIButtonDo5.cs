/*
 * Content-and-style variant of the button block: one In pass draws the button through GUI.Button,
 * records whether it was clicked, copies position, content and style to the matching outputs, and
 * activates one of two triggers.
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
	" - content (GUIContent)\r\n" +
	" - style (GUIStyle)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - content (GUIContent)\r\n" +
	" - style (GUIStyle)\r\n" +
	" - result (Boolean)\r\n")]
	public class GUIButtonDo5 : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		/// <summary>
		/// The GUIContent slot must hold a GUIContent or null; any other object makes the cast in
		/// In throw InvalidCastException.
		/// </summary>
		[Parameter( VariableType.Input, typeof(GUIContent), Name = "content")]

		public Variable contentIn;

		[Parameter( VariableType.Output, typeof(GUIContent), Name = "content")]

		public Variable contentOut;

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
				(UnityEngine.GUIContent)contentIn.Value,
				(UnityEngine.GUIStyle)styleIn.Value
			);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			

			// Result is cast back from object. It holds a bool because GUI.Button wrote it a few
			// lines above, and true selects the parameterless trigger call.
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
