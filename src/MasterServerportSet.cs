using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets port (Int32) property of MasterServer
	/// </summary>
	[VisualLogicBlock("port", "UnityEngine/MasterServer", ParentName = "MasterServer Set")]
	[VisualLogicBlockDescription("Sets port (Int32) property of MasterServer")]
	public class MasterServerportSet : LogicBlock 
	{
		// Input parameters
		
		public Variable port;
		
		// Output parameters
		

		public override void OnInitializeDefaultData()
		{
			// Exit is the only output trigger this block registers.
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Unboxing to Int32 throws if the input is null or holds another boxed type, and then no
		/// trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Sets port of UnityEngine.MasterServer
			UnityEngine.MasterServer.port = (System.Int32) port.Value;
			
			// The trigger fires after the port is assigned, so downstream reads of the port see
			// the new value.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
