/*
 * Supplies Application.genuine as a boolean output read on demand. Reading the variable calls the
 * handler named in its attribute, which copies Unity's current value into the event args.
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
	[VLB("genuine", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return genuine (Boolean) property of Application")]
	public class ApplicationgenuineGet : Runtime.LogicBlock  {
		/// <summary>
		/// The attribute ties the variable to its handler by method name, so both must be renamed
		/// together.
		/// </summary>
		[PE(OnGetValueDelegate = "genuineOut_onGetValue")]
		public Runtime.Variable genuine;
		
public void genuineOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        args.variableValue =  Application.genuine;
        }
	}
}
