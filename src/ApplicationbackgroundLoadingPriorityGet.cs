/*
 * Reads Application.backgroundLoadingPriority on demand. Whenever the variable is read, the
 * handler named in its attribute writes the current ThreadPriority into the event args, so this
 * block keeps no stored copy and uses no trigger.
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
	[VLB("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPriorityGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "backgroundLoadingPriorityOut_onGetValue")]
		public Runtime.Variable backgroundLoadingPriority;
		
public void backgroundLoadingPriorityOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // Each read queries Unity again, so a change made by the matching Set block is seen on
	        // the next read.
	        args.variableValue =  Application.backgroundLoadingPriority;
        }
	}
}
