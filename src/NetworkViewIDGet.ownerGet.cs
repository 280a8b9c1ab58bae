/*
 * Reads the owner of a NetworkViewID held in the input variable, stores it on an output, and then
 * fires the registered trigger followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return owner (NetworkPlayer) property of NetworkViewID
	///</summary>
	
	[VisualLogicBlock ("owner", "UnityEngine/NetworkViewID", ParentName = "NetworkViewID Get")]
	[VisualLogicBlockDescription ("Return owner (NetworkPlayer) property of NetworkViewID")]
	public class NetworkViewIDownerGet : LogicBlock 
	{
		public Variable NetworkViewIDIn;
		public Variable ownerOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkViewID viewID;
			// The unboxing cast throws on a null Value or on one of another type, so nothing after
			// it runs.
			viewID = (UnityEngine.NetworkViewID)NetworkViewIDIn.Value;

			ownerOut.Value = viewID.owner;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// Always true, in step with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
