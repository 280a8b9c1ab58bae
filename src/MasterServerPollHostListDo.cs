/*
 * Fetches the MasterServer host list as a HostData array into result each time In fires. It then
 * fires the unnamed trigger and any custom triggers, which GetUseCustomTriggers enables by
 * returning true.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// MasterServer.PollHostList()
	/// 
	/// Output parameters:
	///  - result (HostData[])
	/// </summary>
	[VisualLogicBlock("PollHostList", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.PollHostList()

Output parameters:
 - result (HostData[])
")]
	public class MasterServerPollHostListDo : LogicBlock 
	{
		// Input parameters
		

		// Output parameters
		
		public Variable result;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Do PollHostList of UnityEngine.MasterServer
			result.Value = UnityEngine.MasterServer.PollHostList();
			
			// result is written before either trigger fires, so downstream blocks see the array
			// from this poll.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
