/*
 * Builds a new AnimationCurve from a Keyframe array and passes the array through unchanged. All
 * the work sits in one try block, so any failure sends the flow to Error with a fixed message and
 * leaves result and keysOut unwritten.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Logic block AnimationCurveConstructor
    /// 
    /// AnimationCurve Constructor
    /// 
    /// Input parameters:
    /// - keys (Keyframe[])
    /// 
    /// Output parameters:
    /// - keys (Keyframe[])
    /// - result (Instance of AnimationCurve)
    /// - errorMessage (String)
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/AnimationCurve", ParentName = "AnimationCurve Create")]
    [VisualLogicBlockDescription("AnimationCurve Constructor\r\n\r\nInput parameters:\r\n - keys (Keyframe[])\r\n\r\nOutput parameters:\r\n - keys (Keyframe[])\r\n - result (Instance of AnimationCurve)\r\n - errorMessage (String)\r\n")]
    public class AnimationCurveConstructor : LogicBlock
    {
        public Variable keysIn;
        public Variable keysOut;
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
        		// An input of another type makes the array cast throw, and that exception lands in
        		// the catch below like one from the constructor.
        		result.Value = new AnimationCurve((Keyframe[])keysIn.Value);
        		// This runs only after the constructor succeeds, so keysOut is never set without
        		// result.
        		keysOut.Value = keysIn.Value;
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
