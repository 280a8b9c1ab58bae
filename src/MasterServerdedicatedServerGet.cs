/*
 * Exposes MasterServer.dedicatedServer through the dedicatedServer variable. The value is read on
 * demand by the handler that the ParameterEvents attribute names, and the block has no entry
 * trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return dedicatedServer (Boolean) property of MasterServer
	/// </summary>
	[VisualLogicBlock("dedicatedServer", "UnityEngine/MasterServer", ParentName = "MasterServer Get")]
	[VisualLogicBlockDescription("Return dedicatedServer (Boolean) property of MasterServer")]
	public class MasterServerdedicatedServerGet : LogicBlock 
	{
		// Input parameters
		

		// Output parameters
		
		[ParameterEvents(OnGetValueDelegate = "dedicatedServerOut_onGetValue")]
		public Variable dedicatedServer;
		
		/// <summary>
		/// The attribute refers to this method only by its name string.
		/// </summary>
		public void dedicatedServerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.MasterServer.dedicatedServer;
		}
	}
}
