/*
 * Provides Application.webSecurityEnabled as a boolean output that is computed when read. The
 * handler named in the field's attribute writes Unity's current value into the event args, and the
 * block has no triggers.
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
	[VLB("webSecurityEnabled", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return webSecurityEnabled (Boolean) property of Application")]
	public class ApplicationwebSecurityEnabledGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "webSecurityEnabledOut_onGetValue")]
		public Runtime.Variable webSecurityEnabled;
		
public void webSecurityEnabledOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // Unity is queried on each read, so the block keeps no state of its own.
	        args.variableValue =  Application.webSecurityEnabled;
        }
	}
}
