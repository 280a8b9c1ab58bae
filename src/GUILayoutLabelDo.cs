/*
 * Draws a texture as a GUILayout label when the In trigger fires, then passes the image and layout
 * options through unchanged to the matching outputs. OnInitializeDefaultData registers one "Exit"
 * output trigger. In draws, copies inputs to outputs, then fires the default trigger followed by
 * the custom triggers, which GetUseCustomTriggers turns on by returning true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GUILayout.Label()
    /// 
    /// Input parameters:
    ///  - image (Texture)
    ///  - options (GUILayoutOption[])
    /// 
    /// Output parameters:
    ///  - image (Texture)
    ///  - options (GUILayoutOption[])
    /// </summary>
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Label()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - image (Texture)\r\n" +
        " - options (GUILayoutOption[])\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - image (Texture)\r\n" +
        " - options (GUILayoutOption[])\r\n" +
		"")]
	public class GUILayoutLabelDo : LogicBlock
	{
        [Parameter(VariableType.In, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
        [Parameter(VariableType.In, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// GUILayout calls work only while Unity runs an OnGUI pass, so In must be reached from
			// one. If the input holds something other than a Texture, the cast throws before
			// anything is drawn or any trigger fires.
			GUILayout.Label((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
