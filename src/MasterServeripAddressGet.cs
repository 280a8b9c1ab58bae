using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return ipAddress (String) property of MasterServer
	/// </summary>
	[VisualLogicBlockDescription("Return ipAddress (String) property of MasterServer")]
	[VisualLogicBlock("ipAddress", "UnityEngine/MasterServer", ParentName = "MasterServer Get")]
	public class MasterServeripAddressGet : LogicBlock
	{
		/// <summary>
		/// ipAddress (String) variable.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="ipAddressOut_onGetValue")]
		public Variable	ipAddress;

		/// <summary>
		/// ipAddress (String) go get method.
		/// </summary>
		public void ipAddressOut_onGetValue(VariableEventArgs args)
		{
			// The value is read from MasterServer on every get rather than cached. The attribute
			// binds this method by its name string, so a rename must change both.
			args.variableValue = MasterServer.ipAddress;
		}
		
	}
}
