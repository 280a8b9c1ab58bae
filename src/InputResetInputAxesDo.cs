using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.ResetInputAxes()
    /// </summary>
	[VisualLogicBlock("ResetInputAxes", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.ResetInputAxes()\r\n" +
		"\r\n" +
		"")]
	public class InputResetInputAxesDo : LogicBlock
	{
    /// <summary>
    /// Constructor
    /// </summary>
    public InputResetInputAxesDo()
    {
    }

    /// <summary>
    /// Override of OnInitializeDefaultData
    /// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

    /// <summary>
    /// Implementation of behaviour InputResetInputAxesDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// Zeroes every axis and treats all held input as released for the rest of this frame.
			// Blocks entered later in the same frame read neutral values.
			UnityEngine.Input.ResetInputAxes();
			ActivateTrigger();
			// Custom triggers run after Exit because GetUseCustomTriggers returns true.
			ActivateCustomTriggers();
		}

    /// <summary>
    /// Overriding default custom trigger policy.
    /// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
