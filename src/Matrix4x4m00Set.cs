/*
 * The In entry trigger copies the input Matrix4x4, replaces m00 with the m00In value, publishes
 * the result on Matrix4x4Out, then activates the block's triggers.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets m00 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m00", package: "Math/Matrix4x4", ParentName="Matrix4x4 Set")]
	
	public class Matrix4x4m00Set: LogicBlock
	{
	
	    #region Variables
	
		public Variable Matrix4x4In;
		public Variable m00In;
		public Variable Matrix4x4Out;
	    
		[Parameter (VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
	
	    #endregion
	
	    #region Default Data
	
	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	    }
	    #endregion
	
	    [EntryTrigger]
        public void In ()
        {
        	// Matrix4x4 is a struct, so v is a copy and the matrix held by Matrix4x4In stays
        	// unchanged.
        	var v = (Matrix4x4)Matrix4x4In.Value;
        	v.m00 = (Single)m00In.Value;
        	Matrix4x4Out.Value = v;
        	// The output is set first so anything run by the triggers reads the updated matrix.
        	ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers ()
        {
        	return true;
        }
    }
}
