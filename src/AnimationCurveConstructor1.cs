/*
 * Creates a new, empty AnimationCurve with no keys each time In runs, and hands it to the graph
 * through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveConstructor1
    /// 
    /// AnimationCurve Constructor
    /// 
    /// Output parameters:
    /// - result (Instance of AnimationCurve)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
    [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
    public class AnimationCurveConstructor1 : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
        	try
        	{
        		// A throw here skips the trigger below, so the normal trigger never fires without
        		// result having been written.
        		result.Value = new AnimationCurve();
        		ActivateTrigger();
        	}
        	catch
        	{
        		errorMessage.Value = "Object creation error!";
        		ActivateTrigger("Error");
        	}
        }
    }
}
