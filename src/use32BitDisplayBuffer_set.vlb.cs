using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets use32BitDisplayBuffer (Boolean) property of Handheld</summary>
	[VisualLogicBlock("use32BitDisplayBuffer", "UnityEngine/Handheld", ParentName = "Handheld Set")]
	[VisualLogicBlockDescription("Sets use32BitDisplayBuffer (Boolean) property of Handheld")]
	public class Handhelduse32BitDisplayBufferSet : LogicBlock
	{
	    public Variable use32BitDisplayBuffer;
	    /// <summary>
	    /// Method called on creating the Logic Block to initialize default output data
	    /// </summary>
	    public override void OnInitializeDefaultData()
	    {
            RegisterOutputTrigger("Exit");
	    }
	    [EntryTrigger]
	    public void In()
	    {
	        // This is a static setting that applies to the whole app, not to a block instance. The
	        // input must be a boxed Boolean, or the cast throws before any trigger fires.
	        UnityEngine.Handheld.use32BitDisplayBuffer
	          = (System.Boolean)use32BitDisplayBuffer.Value;
	        // Fired only after the assignment, so downstream reads of use32BitDisplayBuffer see
	        // the new value.
	        ActivateTrigger();
	        ActivateCustomTriggers();
	    }
	    /// <summary>
	    ///  This method is checked by the runtime to know if custom "exit" output triggers should be run
	    /// </summary>
	    /// <returns>True if custom "exit" output triggers should be run, false if default "exit" output trigger should be run</returns>
	    public override bool GetUseCustomTriggers()
	    {
	        return true;
	    }
	}
}
