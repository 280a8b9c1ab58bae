/*
 * Draws an automatically laid-out label showing a string in a chosen GUIStyle with
 * UnityEngine.GUILayout.Label, then passes the text, style and options on unchanged.
 * OnInitializeDefaultData registers the Exit trigger. Each firing of In casts the three inputs,
 * draws the label, copies each input to its matching output and then fires the default and custom
 * triggers.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This class shares the display name Label and the parent GUILayout Do with the other Label
	/// blocks. It differs from GUILayoutLabelDo1 only by the extra style port.
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUILayout.Label()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Label", "UnityEngine/GUILayout", ParentName =  "GUILayout Do")]
	public class GUILayoutLabelDo4: global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "text")]
		public global::Obvobex.Elrivik.Runtime.Variable textIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "text")]
		public global::Obvobex.Elrivik.Runtime.Variable textOut;
		/// <summary>
		/// The style port pair lets a GUIStyle be supplied and then forwarded unchanged to later
		/// blocks.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(GUIStyle), Name = "style")]
		public global::Obvobex.Elrivik.Runtime.Variable styleIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(GUIStyle), Name = "style")]
		public global::Obvobex.Elrivik.Runtime.Variable styleOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
	
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
	
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In ()
		{
			// Casting null to string succeeds, but a non-string text, non-GUIStyle style or
			// non-array options value throws here. That skips the outputs and the triggers.
			UnityEngine.GUILayout.Label ((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The three outputs are written before this call, so they already hold this call's
			// values when the triggers fire.
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
	
		/// <summary>
		/// Returning true matches the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
