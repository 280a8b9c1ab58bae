/*
 * Reads worldToLocalMatrix from a ClothRenderer input into a Matrix4x4 output. In() first checks
 * the input: null or a wrong type sets errorMessage and fires Error. A valid renderer has its
 * matrix copied out before the default exit fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return worldToLocalMatrix (Matrix4x4) property of ClothRenderer</summary>
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ClothRenderer")]
	public class ClothRendererworldToLocalMatrixGet : LogicBlock
	{
	    public Variable ClothRendererIn;

	    /// <summary>
	    /// Matrix4x4 is a struct, so the output holds the matrix as it was when In() ran, not a
	    /// live view of the renderer.
	    /// </summary>
	    [Parameter(VariableType.Data, typeof(UnityEngine.Matrix4x4), Name = "worldToLocalMatrix")]
	    public Variable worldtolocalmatrixOut;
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
	        bool isNotNull = true;
	        UnityEngine.ClothRenderer ClothRenderer
	          = ClothRendererIn.Value as UnityEngine.ClothRenderer;
	        // Unity's overloaded != also treats a destroyed object as null, so a destroyed
	        // renderer takes the error path too.
	        bool result = ClothRenderer != null;
	        if (!result)
	        {
	            errorMessage.Value = "ClothRenderer is NULL";
	            ActivateTrigger("Error");
	        }
	        else if (result == isNotNull)
	        {
	            // isNotNull is the constant true, so this branch runs whenever the renderer was
	            // found.
	            worldtolocalmatrixOut.Value = ClothRenderer.worldToLocalMatrix;
	            ActivateTrigger();
	        }
	    }
	}
}
