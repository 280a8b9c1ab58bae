/*
 * Registers this game with the MasterServer using the two-argument RegisterHost, with the type
 * name and game name but no comment. It uses the same display name and category as the
 * three-argument block. Both inputs are cast to String, so a non-string value throws before
 * registering, and each is then copied unchanged to its output.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// MasterServer.RegisterHost()
	/// 
	/// Input parameters:
	///  - gameTypeName (String)
	///  - gameName (String)
	/// 
	/// Output parameters:
	///  - gameTypeName (String)
	///  - gameName (String)
	/// </summary>
	[VisualLogicBlock("RegisterHost", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.RegisterHost()

Input parameters:
 - gameTypeName (String)
 - gameName (String)

Output parameters:
 - gameTypeName (String)
 - gameName (String)
")]
	public class MasterServerRegisterHostDo1 : LogicBlock 
	{
		// Input parameters
		
		public Variable gameTypeNameIn;
		public Variable gameNameIn;
		
		// Output parameters
		
		public Variable gameTypeNameOut;
		public Variable gameNameOut;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Do RegisterHost of UnityEngine.MasterServer
			UnityEngine.MasterServer.RegisterHost((System.String) gameTypeNameIn.Value, (System.String) gameNameIn.Value);
			// The outputs are filled only after RegisterHost returns.
			gameTypeNameOut.Value = gameTypeNameIn.Value;
			gameNameOut.Value = gameNameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
