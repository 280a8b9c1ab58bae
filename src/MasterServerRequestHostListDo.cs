/*
 * Asks the MasterServer for the host list of the game type in gameTypeNameIn, then copies that
 * name to gameTypeNameOut and fires the unnamed trigger and any custom triggers. The input is cast
 * to String, so a non-string value throws before the request is sent.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// MasterServer.RequestHostList()
	/// 
	/// Input parameters:
	///  - gameTypeName (String)
	/// 
	/// Output parameters:
	///  - gameTypeName (String)
	/// </summary>
	[VisualLogicBlock("RequestHostList", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.RequestHostList()

Input parameters:
 - gameTypeName (String)

Output parameters:
 - gameTypeName (String)
")]
	public class MasterServerRequestHostListDo : LogicBlock 
	{
		// Input parameters
		
		public Variable gameTypeNameIn;
		
		// Output parameters
		
		public Variable gameTypeNameOut;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Do RequestHostList of UnityEngine.MasterServer
			UnityEngine.MasterServer.RequestHostList((System.String) gameTypeNameIn.Value);
			// Passes the requested type name on unchanged for later blocks.
			gameTypeNameOut.Value = gameTypeNameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
