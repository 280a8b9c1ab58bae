/*
 * Draws a Unity GUI button from a GUIContent, which can hold text, an image and a tooltip
 * together. It then publishes the click flag in result, copies position and content through, and
 * branches on the flag.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUI.Button()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - content (GUIContent)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - content (GUIContent)\r\n" +
	" - result (Boolean)\r\n")]
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIButtonDo2 : LogicBlock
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
		/// Registers two named outputs. In activates FALSE by name and takes the other branch
		/// through the parameterless call.
		/// </summary>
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
				(UnityEngine.GUIContent)contentIn.Value
			);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			

			// The flag is read back from result.Value, so the cast relies on GUI.Button having
			// just stored a bool there.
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
