/*
 * Exposes Application.absoluteURL as an output with no entry trigger. The value is produced on
 * demand when the variable is read, through the get-value delegate named in its attribute.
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
	[VLB("absoluteURL", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return absoluteURL (String) property of Application")]
	public class ApplicationabsoluteURLGet : Runtime.LogicBlock  {
		/// <summary>
		/// The delegate string must match the handler method's name exactly, so renaming one
		/// without the other breaks the link.
		/// </summary>
		[PE(OnGetValueDelegate = "absoluteURLOut_onGetValue")]
		public Runtime.Variable absoluteURL;
		
public void absoluteURLOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.absoluteURL;
        }
	}
}
