/*
 * Calls Application.CancelQuit when the entry trigger fires In, then fires the Exit output and any
 * custom triggers; the block has no parameters.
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
	[VLB("CancelQuit", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.CancelQuit()\r\n\r\n")]
	public class ApplicationCancelQuitDo : Runtime.LogicBlock  {
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        Application.CancelQuit();

	        // The default trigger fires before the custom ones, and both run only after CancelQuit
	        // has returned.
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    /// <summary>
		    /// Returns true every time; this goes with the ActivateCustomTriggers call in In.
		    /// </summary>
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
