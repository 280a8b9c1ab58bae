/*
 * Reads isPartOfStaticBatch from a ClothRenderer input into a bool output. In() checks the input
 * first: a missing or wrong-typed value sets errorMessage and fires Error. Otherwise the flag is
 * written to the output and the default exit fires.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return isPartOfStaticBatch (Boolean) property of ClothRenderer</summary>
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ClothRenderer")]
	public class ClothRendererisPartOfStaticBatchGet : LogicBlock
	{
	    public Variable ClothRendererIn;

	    [Parameter(VariableType.Data, typeof(bool), Name = "isPartOfStaticBatch")]
	    public Variable ispartofstaticbatchOut;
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
	        // The as cast yields null for any value that is not a ClothRenderer, so a wrong type
	        // also reports "ClothRenderer is NULL".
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
	            // Written before the trigger so blocks run by the exit see the new value.
	            ispartofstaticbatchOut.Value = ClothRenderer.isPartOfStaticBatch;
	            ActivateTrigger();
	        }
	    }
	}
}
