using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets ipAddress (String) property of MasterServer
	/// </summary>
	[VisualLogicBlock("ipAddress", "UnityEngine/MasterServer", ParentName = "MasterServer Set")]
	[VisualLogicBlockDescription("Sets ipAddress (String) property of MasterServer")]
	public class MasterServeripAddressSet : LogicBlock 
	{
		// Input parameters
		
		public Variable ipAddress;
		
		// Output parameters
		

		public override void OnInitializeDefaultData()
		{
			// Exit is the only output trigger this block registers, so downstream nodes must be
			// wired to it.
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Runs each time the graph fires this block's entry trigger; it writes a global, so the
		/// last block to run wins.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Sets ipAddress of UnityEngine.MasterServer
			UnityEngine.MasterServer.ipAddress = (System.String) ipAddress.Value;
			
			// The trigger fires only after the assignment, so nodes downstream always see the new
			// address.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
