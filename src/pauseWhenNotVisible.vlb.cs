/*
 * Reads pauseWhenNotVisible from a ClothRenderer input into an output variable. In() sends a
 * missing or wrong-typed input to the Error trigger with a message. A valid renderer has its flag
 * copied out before the default exit fires.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return pauseWhenNotVisible (Boolean) property of ClothRenderer</summary>
	[VisualLogicBlock("pauseWhenNotVisible", "UnityEngine/ClothRenderer", ParentName = "ClothRenderer Get")]
	[VisualLogicBlockDescription("Return pauseWhenNotVisible (Boolean) property of ClothRenderer")]
	public class ClothRendererpauseWhenNotVisibleGet : LogicBlock
	{
	    public Variable ClothRendererIn;

	    /// <summary>
	    /// Unlike errorMessage, this output has no Parameter attribute, so it declares no type or
	    /// display name.
	    /// </summary>
	    public Variable pausewhennotvisibleOut;
	    [Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
	    public Variable errorMessage;

	    public override void OnInitializeDefaultData()
	    {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
	    }
	    [EntryTrigger]
	    public void In()
	    {
	        // isNotNull is the constant true, so the second branch runs whenever the renderer was
	        // found.
	        bool isNotNull = true;
	        // The as cast turns any non-ClothRenderer value into null, which then takes the error
	        // path.
	        UnityEngine.ClothRenderer ClothRenderer
	          = ClothRendererIn.Value as UnityEngine.ClothRenderer;
	        bool result = ClothRenderer != null;
	        if (!result)
	        {
	            errorMessage.Value = "ClothRenderer is NULL";
	            ActivateTrigger("Error");
	        }
	        else if (result == isNotNull)
	        {
	            pausewhennotvisibleOut.Value = ClothRenderer.pauseWhenNotVisible;
	            ActivateTrigger();
	        }
	    }
	}
}
