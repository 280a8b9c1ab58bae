/*
 * Unregisters this host from the MasterServer each time In fires. It then fires the unnamed
 * trigger and the custom triggers, which GetUseCustomTriggers enables by returning true.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// MasterServer.UnregisterHost()
	/// </summary>
	[VisualLogicBlock("UnregisterHost", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.UnregisterHost()

")]
	public class MasterServerUnregisterHostDo : LogicBlock 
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
			// Do UnregisterHost of UnityEngine.MasterServer
			UnityEngine.MasterServer.UnregisterHost();
			
			ActivateTrigger();
			// Custom triggers follow the standard trigger.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
