/*
 * Provides Application.systemLanguage as an output read on demand. Reading the variable invokes
 * the handler named in its attribute, which places the SystemLanguage enum value into the event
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
	[VLB("systemLanguage", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return systemLanguage (SystemLanguage) property of Application")]
	public class ApplicationsystemLanguageGet : Runtime.LogicBlock  {
		/// <summary>
		/// The delegate name is a string matched against the method below, so the two must stay in
		/// step.
		/// </summary>
		[PE(OnGetValueDelegate = "systemLanguageOut_onGetValue")]
		public Runtime.Variable systemLanguage;
		
public void systemLanguageOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.systemLanguage;
        }
	}
}
