/*
 * Sets Application.backgroundLoadingPriority from its variable when In fires, then fires Exit
 * followed by any custom triggers.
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
	[VLB("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Set")]
	[VLBD("Sets backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPrioritySet : Runtime.LogicBlock  {
		/// <summary>
		/// This input is read only inside In, and this block never writes a value back to it.
		/// </summary>
		public Runtime.Variable backgroundLoadingPriority;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // The value is cast to UnityEngine.ThreadPriority; if the cast throws, the property
	        // keeps its old value and no trigger fires.
	        Application.backgroundLoadingPriority = (ThreadPriority)backgroundLoadingPriority.Value;

	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
