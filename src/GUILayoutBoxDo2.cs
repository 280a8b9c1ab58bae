/*
 * Draws an automatically laid-out box from a GUIContent with UnityEngine.GUILayout.Box, then
 * passes its inputs on unchanged. OnInitializeDefaultData registers the Exit trigger. Each firing
 * of In casts the content and the layout options, draws the box, copies both inputs to their
 * outputs and then fires the default and custom triggers, in that order.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUILayout.Box()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Box", "UnityEngine/GUILayout", ParentName =  "GUILayout Do")]
	public class GUILayoutBoxDo2: global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// The In and Out ports share the name content and differ only in VariableType.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(GUIContent), Name = "content")]
		public global::Obvobex.Elrivik.Runtime.Variable contentIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(GUIContent), Name = "content")]
		public global::Obvobex.Elrivik.Runtime.Variable contentOut;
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
			// The draw call runs first. If either cast throws, for example because a Value is not
			// a GUIContent, the outputs are not written and no trigger fires.
			UnityEngine.GUILayout.Box ((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The outputs are written before the triggers fire, so they already hold this call's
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
