/*
 * Sets MasterServer.dedicatedServer from the dedicatedServer input each time In fires, then fires
 * the unnamed trigger and any custom triggers. The value is unboxed to Boolean, so null or a
 * non-Boolean value throws before anything is set.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets dedicatedServer (Boolean) property of MasterServer
	/// </summary>
	[VisualLogicBlock("dedicatedServer", "UnityEngine/MasterServer", ParentName = "MasterServer Set")]
	[VisualLogicBlockDescription("Sets dedicatedServer (Boolean) property of MasterServer")]
	public class MasterServerdedicatedServerSet : LogicBlock 
	{
		// Input parameters
		
		public Variable dedicatedServer;
		
		// Output parameters
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Sets dedicatedServer of UnityEngine.MasterServer
			UnityEngine.MasterServer.dedicatedServer = (System.Boolean) dedicatedServer.Value;
			
			// Fires only after the property has been written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
