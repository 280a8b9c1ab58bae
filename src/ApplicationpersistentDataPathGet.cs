/*
 * Exposes Application.persistentDataPath as a string output read on demand. Whenever the variable
 * is read, the handler named in the field's attribute fills the event args; the block registers no
 * entry trigger and no exits.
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
	[VLB("persistentDataPath", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return persistentDataPath (String) property of Application")]
	public class ApplicationpersistentDataPathGet : Runtime.LogicBlock  {
		/// <summary>
		/// If the handler is renamed, this delegate string has to be updated to match.
		/// </summary>
		[PE(OnGetValueDelegate = "persistentDataPathOut_onGetValue")]
		public Runtime.Variable persistentDataPath;
		
public void persistentDataPathOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.persistentDataPath;
        }
	}
}
