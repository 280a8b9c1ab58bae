using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets updateRate (Int32) property of MasterServer
	/// </summary>
	[VisualLogicBlock("updateRate", "UnityEngine/MasterServer", ParentName = "MasterServer Set")]
	[VisualLogicBlockDescription("Sets updateRate (Int32) property of MasterServer")]
	public class MasterServerupdateRateSet : LogicBlock 
	{
		// Input parameters
		
		public Variable updateRate;
		
		// Output parameters
		

		public override void OnInitializeDefaultData()
		{
			// Exit is the only output trigger this block registers.
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// Unboxing to Int32 throws if the input is null or holds a boxed type other than Int32.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Sets updateRate of UnityEngine.MasterServer
			UnityEngine.MasterServer.updateRate = (System.Int32) updateRate.Value;
			
			// The trigger fires only after the new rate is stored, so later blocks see it.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
