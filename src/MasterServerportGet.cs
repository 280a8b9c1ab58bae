using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return port (Int32) property of MasterServer
	/// </summary>
	[VisualLogicBlock("port", "UnityEngine/MasterServer", ParentName = "MasterServer Get")]
	[VisualLogicBlockDescription("Return port (Int32) property of MasterServer")]
	public class MasterServerportGet : LogicBlock 
	{
		// Input parameters
		

		// Output parameters
		
		[ParameterEvents(OnGetValueDelegate = "portOut_onGetValue")]
		public Variable port;
		
		/// <summary>
		/// The property is read again on every request for the output, so it reflects the current
		/// global value rather than a cached copy.
		/// </summary>
		public void portOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.MasterServer.port;
		}
	}
}
