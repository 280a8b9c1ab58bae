/*
 * Supplies Application.genuineCheckAvailable as a boolean output that is read on demand. Each time
 * the variable is read, the handler named in the field's attribute fills the event args; the block
 * has no entry trigger.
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
	[VLB("genuineCheckAvailable", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return genuineCheckAvailable (Boolean) property of Application")]
	public class ApplicationgenuineCheckAvailableGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "genuineCheckAvailableOut_onGetValue")]
		public Runtime.Variable genuineCheckAvailable;
		
public void genuineCheckAvailableOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // Nothing is cached here, so every read gives Unity's answer at that moment.
	        args.variableValue =  Application.genuineCheckAvailable;
        }
	}
}
