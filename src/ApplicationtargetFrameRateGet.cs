/*
 * Reads Application.targetFrameRate on demand. Whenever the variable is read, the handler named in
 * the field's attribute writes the current int value into the event args.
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
	[VLB("targetFrameRate", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "targetFrameRateOut_onGetValue")]
		public Runtime.Variable targetFrameRate;
		
public void targetFrameRateOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // No copy is stored, so a value set by the matching Set block shows up on the next
	        // read.
	        args.variableValue =  Application.targetFrameRate;
        }
	}
}
