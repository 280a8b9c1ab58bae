/*
 * Exposes Application.temporaryCachePath as a string output read on demand. At each read, the
 * handler named in the field's attribute writes the path into the event args; the block has no
 * entry trigger.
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
	[VLB("temporaryCachePath", "UnityEngine/Application", ParentName = "Application Get")]
	[VLBD("Return temporaryCachePath (String) property of Application")]
	public class ApplicationtemporaryCachePathGet : Runtime.LogicBlock  {
		[PE(OnGetValueDelegate = "temporaryCachePathOut_onGetValue")]
		public Runtime.Variable temporaryCachePath;
        
public void temporaryCachePathOut_onGetValue(Runtime.VariableEventArgs args)
        {
	        // The path is evaluated on each read, so this block holds nothing between reads.
	        args.variableValue =  Application.temporaryCachePath;
        }
	}
}
