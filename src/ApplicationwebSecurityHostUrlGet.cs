/*
 * Provides Application.webSecurityHostUrl as a string output that is computed when read. Each
 * time, the handler named in the field's attribute copies Unity's current value into the event
 * args.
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
	[VLB("webSecurityHostUrl", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return webSecurityHostUrl (String) property of Application")]
	public class ApplicationwebSecurityHostUrlGet : Runtime.LogicBlock  {
		/// <summary>
		/// This delegate string has to match the name of the handler method below for the value to
		/// be supplied.
		/// </summary>
		[PE(OnGetValueDelegate = "webSecurityHostUrlOut_onGetValue")]
		public Runtime.Variable webSecurityHostUrl;
		
public void webSecurityHostUrlOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.webSecurityHostUrl;
        }
	}
}
