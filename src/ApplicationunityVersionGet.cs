/*
 * Supplies Application.unityVersion as a string output read on demand. Reading the variable calls
 * the handler named in its attribute, which copies the property into the event args.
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
	[VLB("unityVersion", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return unityVersion (String) property of Application")]
	public class ApplicationunityVersionGet : Runtime.LogicBlock  {
		/// <summary>
		/// The PE attribute links this variable to its handler only through the method-name string.
		/// </summary>
		[PE(OnGetValueDelegate = "unityVersionOut_onGetValue")]
		public Runtime.Variable unityVersion;
		
public void unityVersionOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.unityVersion;
        }
	}
}
