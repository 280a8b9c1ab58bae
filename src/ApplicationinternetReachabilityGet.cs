/*
 * Reports Application.internetReachability on demand. Each read of the variable runs the handler
 * named in its attribute, which writes the current NetworkReachability value into the event args.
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
	[VLB("internetReachability", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return internetReachability (NetworkReachability) property of Application")]
	public class ApplicationinternetReachabilityGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "internetReachabilityOut_onGetValue")]
		public Runtime.Variable internetReachability;
		
public void internetReachabilityOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // The value is queried fresh on each read, so a graph that polls this output sees
	        // connectivity changes without any trigger.
	        args.variableValue =  Application.internetReachability;
        }
	}
}
