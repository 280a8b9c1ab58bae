/*
 * Exposes the static Network.minimumAllocatableViewIDs as an output with no entry trigger. Its
 * value comes from the named delegate whenever the variable's value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return minimumAllocatableViewIDs (Int32) property of Network")]
	[VisualLogicBlock ("minimumAllocatableViewIDs", "UnityEngine/Network", ParentName = "Network Get")]
	public class NetworkminimumAllocatableViewIDsGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by string, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="minimumAllocatableViewIDsOut_onGetValue")]
		public Variable minimumAllocatableViewIDs;
        		
		public void minimumAllocatableViewIDsOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = Network.minimumAllocatableViewIDs;
		}
	}
}
