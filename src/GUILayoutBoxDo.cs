/*
 * Draws an automatically laid-out box showing a texture with UnityEngine.GUILayout.Box, then
 * passes its inputs on unchanged. OnInitializeDefaultData registers the Exit trigger. Each time
 * the In entry trigger fires, the block casts the input values, draws the box, copies each input
 * to its output and then fires the default and custom triggers.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUILayout.Box()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Box", "UnityEngine/GUILayout", ParentName =  "GUILayout Do")]
	public class GUILayoutBoxDo: global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// The In and Out ports share the name image and differ only in VariableType. This lets the
		/// same Texture be offered again to later blocks.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(Texture), Name = "image")]
		public global::Obvobex.Elrivik.Runtime.Variable imageIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Texture), Name = "image")]
		public global::Obvobex.Elrivik.Runtime.Variable imageOut;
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
			// If a Value holds an object of the wrong type, the explicit cast throws. In that case
			// the box is not drawn, no output is written and no trigger fires for that call.
			UnityEngine.GUILayout.Box ((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The outputs are written before either trigger call, so they already hold this call's
			// values when the triggers fire.
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
	
		/// <summary>
		/// Returning true reports that this block uses custom triggers, which matches the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
