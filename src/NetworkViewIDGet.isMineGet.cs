/*
 * Reads isMine from a NetworkViewID held in the input variable and writes it to an output, then
 * fires the registered trigger followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return isMine (Boolean) property of NetworkViewID
	///</summary>
	
	[VisualLogicBlock ("isMine", "UnityEngine/NetworkViewID", ParentName = "NetworkViewID Get")]
	[VisualLogicBlockDescription ("Return isMine (Boolean) property of NetworkViewID")]
	public class NetworkViewIDisMineGet : LogicBlock 
	{
		public Variable NetworkViewIDIn;
		public Variable ismineOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkViewID viewID;
			// This is an unboxing cast, so a null Value or one of another type throws before the
			// output or any trigger is touched.
			viewID = (UnityEngine.NetworkViewID)NetworkViewIDIn.Value;

			ismineOut.Value = viewID.isMine;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}	
	
		/// <summary>
		/// Returns true, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
