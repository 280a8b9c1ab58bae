/*
 * Exposes MasterServer.updateRate through the updateRate variable. The handler named in
 * ParameterEvents reads the value on demand, and the block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return updateRate (Int32) property of MasterServer
	/// </summary>
	[VisualLogicBlock("updateRate", "UnityEngine/MasterServer", ParentName = "MasterServer Get")]
	[VisualLogicBlockDescription("Return updateRate (Int32) property of MasterServer")]
	public class MasterServerupdateRateGet : LogicBlock 
	{
		// Input parameters
		

		// Output parameters
		
		[ParameterEvents(OnGetValueDelegate = "updateRateOut_onGetValue")]
		public Variable updateRate;
		
		/// <summary>
		/// This method is linked only by the name string in the attribute.
		/// </summary>
		public void updateRateOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.MasterServer.updateRate;
		}
	}
}
