/*
 * Calls Application.Quit when In fires, then fires Exit and any custom triggers; the block has no
 * parameters.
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
	[VLB("Quit", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.Quit()\r\n\r\n")]
	public class ApplicationQuitDo : Runtime.LogicBlock  {
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        Application.Quit();

	        // The triggers run after Quit returns, so blocks wired to Exit still run within the
	        // same call.
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    /// <summary>
		    /// Returns true every time, which goes with the ActivateCustomTriggers call in In.
		    /// </summary>
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
