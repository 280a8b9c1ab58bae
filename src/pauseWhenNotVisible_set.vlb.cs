/*
 * Sets pauseWhenNotVisible on a ClothRenderer input and passes the renderer on. In() checks the
 * input with an as cast: null or a wrong type sets errorMessage and fires Error. Otherwise the
 * bool input is assigned to the property, the same renderer reference goes to ClothRendererOut,
 * and the default exit fires.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets pauseWhenNotVisible (Boolean) property of ClothRenderer</summary>
	[VisualLogicBlock("pauseWhenNotVisible", "UnityEngine/ClothRenderer", ParentName = "ClothRenderer Set")]
	[VisualLogicBlockDescription("Sets pauseWhenNotVisible (Boolean) property of ClothRenderer")]
	public class ClothRendererpauseWhenNotVisibleSet : LogicBlock
	{
	    public Variable ClothRendererIn;

	    public Variable pauseWhenNotVisibleIn;
	    public Variable ClothRendererOut;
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
	            // The cast to System.Boolean comes after the null check; a non-bool input throws
	            // here, so neither trigger fires and ClothRendererOut is left unchanged.
	            ClothRenderer.pauseWhenNotVisible = (System.Boolean)pauseWhenNotVisibleIn.Value;
	            // Assigns the same object reference, so later blocks act on the renderer that was
	            // just modified.
	            ClothRendererOut.Value = ClothRenderer;
	            ActivateTrigger();
	        }
	    }
	}
}
