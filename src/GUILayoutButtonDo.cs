/*
 * Draws an automatically laid-out button showing a texture with UnityEngine.GUILayout.Button,
 * stores whether it was clicked, and branches on that result. OnInitializeDefaultData registers
 * the TRUE and FALSE triggers. Each firing of In stores the result, passes the image and options
 * on, and then fires exactly one trigger. This block does not override GetUseCustomTriggers and
 * never calls ActivateCustomTriggers.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Button", "UnityEngine/GUILayout", ParentName =  "GUILayout Do")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUILayout.Button()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo: global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(Texture), Name = "image")]
		public global::Obvobex.Elrivik.Runtime.Variable imageIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Texture), Name = "image")]
		public global::Obvobex.Elrivik.Runtime.Variable imageOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// The result port is an output only, with no matching input. It holds the bool returned by
		/// the last Button call.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "result")]
		public global::Obvobex.Elrivik.Runtime.Variable result;
	
	
		public override void OnInitializeDefaultData ()
		{
			// The block has two triggers and no Exit trigger, so execution always leaves through
			// one of the two branches.
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
	
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In ()
		{
			// GUILayout.Button returns true for the GUI pass in which the button is clicked, and
			// false otherwise.
			result.Value = UnityEngine.GUILayout.Button ((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The unboxing cast is safe here because result.Value was just set from a bool. The
			// no-argument ActivateTrigger handles a click, while FALSE is named explicitly for the
			// other case.
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}
}
