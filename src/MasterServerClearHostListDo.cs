/*
 * Clears the MasterServer host list each time In fires. It then fires the unnamed trigger followed
 * by any custom triggers; GetUseCustomTriggers returning true enables the custom ones.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// MasterServer.ClearHostList()
	/// </summary>
	[VisualLogicBlock("ClearHostList", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.ClearHostList()

")]
	public class MasterServerClearHostListDo : LogicBlock 
	{
		// Input parameters
		

		// Output parameters
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Do ClearHostList of UnityEngine.MasterServer
			UnityEngine.MasterServer.ClearHostList();
			
			ActivateTrigger();
			// Custom triggers fire after the standard one.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
