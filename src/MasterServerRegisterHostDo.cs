/*
 * Registers this game with the MasterServer using the type name, game name and comment from the
 * three inputs, then fires the unnamed trigger and any custom triggers. Each input is cast to
 * String, so a null passes through while a non-string value throws before anything is registered.
 * After the call the inputs are copied unchanged to the matching outputs, and GetUseCustomTriggers
 * returns true.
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
	///  - comment (String)
	/// 
	/// Output parameters:
	///  - gameTypeName (String)
	///  - gameName (String)
	///  - comment (String)
	/// </summary>
	[VisualLogicBlock("RegisterHost", "UnityEngine/MasterServer", ParentName = "MasterServer Do")]
	[VisualLogicBlockDescription(@"MasterServer.RegisterHost()

Input parameters:
 - gameTypeName (String)
 - gameName (String)
 - comment (String)

Output parameters:
 - gameTypeName (String)
 - gameName (String)
 - comment (String)
")]
	public class MasterServerRegisterHostDo : LogicBlock 
	{
		// Input parameters
		
		public Variable gameTypeNameIn;
		public Variable gameNameIn;
		public Variable commentIn;
		
		// Output parameters
		
		public Variable gameTypeNameOut;
		public Variable gameNameOut;
		public Variable commentOut;
		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Do RegisterHost of UnityEngine.MasterServer
			UnityEngine.MasterServer.RegisterHost((System.String) gameTypeNameIn.Value, (System.String) gameNameIn.Value, (System.String) commentIn.Value);
			// The outputs repeat the inputs, so later blocks can read exactly the values that were
			// registered.
			gameTypeNameOut.Value = gameTypeNameIn.Value;
			gameNameOut.Value = gameNameIn.Value;
			commentOut.Value = commentIn.Value;
			
			ActivateTrigger();
			// Custom triggers run after the standard trigger.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
