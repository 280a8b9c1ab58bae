/*
 * Assigns Application.targetFrameRate from its variable when In fires, then fires Exit and any
 * custom triggers.
 */
using UnityEngine;
using Ety = Obvobex.Elrivik.Runtime.EntryTriggerAttribute;
using Par = Obvobex.Elrivik.Runtime.ParameterAttribute;
using PE = Obvobex.Elrivik.Runtime.ParameterEventsAttribute;
using VLB = Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute;
using VLBD = Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute;
using PType = Obvobex.Elrivik.Runtime.VariableType;
using TType = System.Type;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VLB("targetFrameRate", "UnityEngine/Application", ParentName = "Application Set")]
	[VLBD("Sets targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateSet : Runtime.LogicBlock  {
		public Runtime.Variable targetFrameRate;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // The value is cast to int; if the cast throws, the frame rate stays unchanged and no
	        // trigger fires.
	        Application.targetFrameRate = (int)targetFrameRate.Value;

	        // Exit fires after the assignment, so blocks after it see the new rate when they read
	        // it through the Get block.
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
