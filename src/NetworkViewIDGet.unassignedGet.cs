/*
 * Exposes NetworkViewID.unassigned as a read-on-demand value. There are no triggers or entry
 * point, and the value is fetched when the variable is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return unassigned (NetworkViewID) property of NetworkViewID
	///</summary>
	
	[VisualLogicBlock ("unassigned", "UnityEngine/NetworkViewID", ParentName = "NetworkViewID Get")]
	[VisualLogicBlockDescription ("Return unassigned (NetworkViewID) property of NetworkViewID")]
	public class NetworkViewIDunassignedGet : LogicBlock 
	{
		/// <summary>
		/// The delegate is named by string, so this text and the method name below must change
		/// together.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="unassignedOut_onGetValue")]
		public Variable unassigned;     

		public NetworkViewIDunassignedGet()
		{

		}

		public void unassignedOut_onGetValue(VariableEventArgs args)
		{
			// The static is read on each request and not cached.
			args.variableValue = UnityEngine.NetworkViewID.unassigned;
		}
	}
}
