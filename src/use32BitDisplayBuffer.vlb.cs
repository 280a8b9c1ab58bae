/*
 * Exposes the static Handheld.use32BitDisplayBuffer flag as an output; the block has no input,
 * entry trigger or exit triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return use32BitDisplayBuffer (Boolean) property of Handheld</summary>
	[VisualLogicBlock("use32BitDisplayBuffer", "UnityEngine/Handheld", ParentName = "Handheld Get")]
	[VisualLogicBlockDescription("Return use32BitDisplayBuffer (Boolean) property of Handheld")]
	public class Handhelduse32BitDisplayBufferGet : LogicBlock
	{
	    [ParameterEvents(OnGetValueDelegate="use32BitDisplayBufferOut_onGetValue")]
	    public Variable use32BitDisplayBuffer;
	    /// <summary>
	    /// No instance is needed; the value is read from the static property at the moment this
	    /// delegate runs.
	    /// </summary>
	    public void use32BitDisplayBufferOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = UnityEngine.Handheld.use32BitDisplayBuffer;
	    }
	}
}
