/*
 * Exposes Application.srcValue as a string output that is computed when read. Each time, the
 * handler named in the attribute copies the property into the event args.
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
	[VLB("srcValue", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return srcValue (String) property of Application")]
	public class ApplicationsrcValueGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "srcValueOut_onGetValue")]
		public Runtime.Variable srcValue;
		
/// <summary>
/// This runs per read rather than per trigger, so the block has no In method and no Exit.
/// </summary>
public void srcValueOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.srcValue;
        }
	}
}
