/*
 * Exposes Unity's legacy static Network API, NavMeshPath, LightShadows and LightmapSettings as
 * visual logic blocks, one class per call or property. Each block registers its output triggers in
 * OnInitializeDefaultData, and its In entry trigger does the work. In reads each input Variable's
 * boxed Value and casts it to the type the Unity call expects. It then makes the call, writes any
 * result, copies each input to its paired output and activates triggers. The blocks share no
 * fields with each other; any shared state lives in Unity's static Network and LightmapSettings
 * classes.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
 	[VisualLogicBlock("Destroy", "UnityEngine/Network", ParentName="Network Do")]
	[VisualLogicBlockDescription("Network.Destroy()\r\n\r\nInput parameters:\r\n - gameObject (GameObject)\r\n\r\nOutput parameters:\r\n - gameObject (GameObject)\r\n"
)]
	public class NetworkDestroyDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the object to destroy. The cast in In is a reference cast, so a null Value reaches
		/// Network.Destroy as null rather than failing in the cast.
		/// </summary>
		public Variable gameObjectIn;
			
		[Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameObjectOut;
	
		/// <summary>
		/// Registers the single Exit output. The Network blocks follow this same pattern, while the
		/// TRUE/FALSE and Error blocks further down register different names.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// If this call throws, no output is written and neither trigger fires, because the
			// exception leaves In before the lines below run.
			Network.Destroy( (GameObject)gameObjectIn.Value );
			// Passes the input through unchanged, so a chain of blocks can keep using the same
			// object after this one runs.
			gameObjectOut.Value = gameObjectIn.Value;
			// Outputs are assigned before any trigger is activated, so they already hold this
			// run's values when the triggers fire. The plain trigger fires first and the custom
			// triggers after it.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true is what pairs with the ActivateCustomTriggers call in In. Every Network
		/// block here overrides it the same way.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.DestroyPlayerObjects()\r\n\r\nInput parameters:\r\n - playerID (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - playerID (NetworkPlayer)\r\n"
)]
 	[VisualLogicBlock("DestroyPlayerObjects", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkDestroyPlayerObjectsDo : LogicBlock
	{
		public Variable playerIDIn;
			
		public Variable playerIDOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// NetworkPlayer is a struct, so this is an unboxing cast. A null Value throws
			// NullReferenceException, and a Value boxed as any other type throws
			// InvalidCastException.
			Network.DestroyPlayerObjects( (NetworkPlayer)playerIDIn.Value );
			playerIDOut.Value = playerIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
 	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName="Network Do")]
	[VisualLogicBlockDescription("Network.RemoveRPCs()\r\n\r\nInput parameters:\r\n - playerID (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - playerID (NetworkPlayer)\r\n"
)]
	public class NetworkRemoveRPCsDo : LogicBlock
	{
		public Variable playerIDIn;
			
		public Variable playerIDOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Same pass-through shape as the block above. Only the Unity call differs, and the
			// cast again requires a boxed NetworkPlayer.
			Network.RemoveRPCs( (NetworkPlayer)playerIDIn.Value );
			playerIDOut.Value = playerIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
 	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName="Network Do")]
	[VisualLogicBlockDescription("Network.RemoveRPCs()\r\n\r\nInput parameters:\r\n - playerID (NetworkPlayer)\r\n - group (Int32)\r\n\r\nOutput parameters:\r\n - playerID (NetworkPlayer)\r\n - group (Int32)\r\n"
)]
	public class NetworkRemoveRPCsDo1 : LogicBlock
	{
		public Variable playerIDIn;
			
		public Variable playerIDOut;
		public Variable groupIn;
			
		public Variable groupOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Unboxing to int needs the Value to be a boxed int exactly. A boxed long or short
			// holding 3 throws InvalidCastException instead of converting.
			Network.RemoveRPCs( (NetworkPlayer)playerIDIn.Value, (int)groupIn.Value );
			playerIDOut.Value = playerIDIn.Value;
			groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
 	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName="Network Do")]
	[VisualLogicBlockDescription("Network.RemoveRPCs()\r\n\r\nInput parameters:\r\n - viewID (NetworkViewID)\r\n\r\nOutput parameters:\r\n - viewID (NetworkViewID)\r\n"
)]
	public class NetworkRemoveRPCsDo2 : LogicBlock
	{
		public Variable viewIDIn;
			
		public Variable viewIDOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// NetworkViewID is also a struct, so the same unboxing rules apply: null or a
			// different boxed type throws before RemoveRPCs runs.
			Network.RemoveRPCs( (NetworkViewID)viewIDIn.Value );
			viewIDOut.Value = viewIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.RemoveRPCsInGroup()\r\n\r\nInput parameters:\r\n - group (Int32)\r\n\r\nOutput parameters:\r\n - group (Int32)\r\n"
)]
 	[VisualLogicBlock("RemoveRPCsInGroup", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkRemoveRPCsInGroupDo : LogicBlock
	{
		public Variable groupIn;
			
		public Variable groupOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The group number is handed to Unity as is, with no range check here.
			Network.RemoveRPCsInGroup( (int)groupIn.Value );
			groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.SetLevelPrefix()\r\n\r\nInput parameters:\r\n - prefix (Int32)\r\n\r\nOutput parameters:\r\n - prefix (Int32)\r\n"
)]
 	[VisualLogicBlock("SetLevelPrefix", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkSetLevelPrefixDo : LogicBlock
	{
		public Variable prefixIn;
			
		public Variable prefixOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The prefix is passed straight through, and it is echoed to prefixOut only if the
			// call returns normally.
			Network.SetLevelPrefix( (int)prefixIn.Value );
			prefixOut.Value = prefixIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.GetLastPing()\r\n\r\nInput parameters:\r\n - player (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - result (Int32)\r\n"
)]
 	[VisualLogicBlock("GetLastPing", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkGetLastPingDo : LogicBlock
	{
		public Variable playerIn;
			
		public Variable playerOut;
			
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The ping is stored in result before the player is echoed. Like the other outputs, it
			// is set only when the cast and the call both succeed.
			result.Value = (int)Network.GetLastPing( (NetworkPlayer)playerIn.Value );
			playerOut.Value = playerIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.GetAveragePing()\r\n\r\nInput parameters:\r\n - player (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - result (Int32)\r\n"
)]
 	[VisualLogicBlock("GetAveragePing", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkGetAveragePingDo : LogicBlock
	{
		public Variable playerIn;
			
		public Variable playerOut;
			
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Same flow as the last-ping block above, differing only in the Unity method called.
			result.Value = (int)Network.GetAveragePing( (NetworkPlayer)playerIn.Value );
			playerOut.Value = playerIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.SetReceivingEnabled()\r\n\r\nInput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n"
)]
 	[VisualLogicBlock("SetReceivingEnabled", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkSetReceivingEnabledDo : LogicBlock
	{
		public Variable playerIn;
			
		public Variable playerOut;
		public Variable groupIn;
			
		public Variable groupOut;
		[Parameter(VariableType.In, typeof(bool), Name="enabled")]
		public Variable enabledIn;
			
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// All three inputs are unboxed in argument order before the call. For example, a
			// player, group 2 and false disable receiving for group 2 from that player, and then
			// the outputs carry the player, 2 and false.
			Network.SetReceivingEnabled( (NetworkPlayer)playerIn.Value, (int)groupIn.Value, (bool)enabledIn.Value );
			playerOut.Value = playerIn.Value;
			groupOut.Value = groupIn.Value;
			enabledOut.Value = enabledIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.SetSendingEnabled()\r\n\r\nInput parameters:\r\n - group (Int32)\r\n - enabled (Boolean)\r\n\r\nOutput parameters:\r\n - group (Int32)\r\n - enabled (Boolean)\r\n"
)]
 	[VisualLogicBlock("SetSendingEnabled", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkSetSendingEnabledDo : LogicBlock
	{
		public Variable groupIn;
			
		public Variable groupOut;
		[Parameter(VariableType.In, typeof(bool), Name="enabled")]
		public Variable enabledIn;
			
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// This overload has no player argument. The separate player-taking variant below is a
			// distinct class because each block maps to exactly one Unity signature.
			Network.SetSendingEnabled( (int)groupIn.Value, (bool)enabledIn.Value );
			groupOut.Value = groupIn.Value;
			enabledOut.Value = enabledIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.SetSendingEnabled()\r\n\r\nInput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n"
)]
 	[VisualLogicBlock("SetSendingEnabled", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkSetSendingEnabledDo1 : LogicBlock
	{
		public Variable playerIn;
			
		public Variable playerOut;
		public Variable groupIn;
			
		public Variable groupOut;
		[Parameter(VariableType.In, typeof(bool), Name="enabled")]
		public Variable enabledIn;
			
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Three-argument overload. A boxed int in enabledIn instead of a bool throws
			// InvalidCastException at the unboxing cast.
			Network.SetSendingEnabled( (NetworkPlayer)playerIn.Value, (int)groupIn.Value, (bool)enabledIn.Value );
			playerOut.Value = playerIn.Value;
			groupOut.Value = groupIn.Value;
			enabledOut.Value = enabledIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.TestConnection()\r\n\r\nInput parameters:\r\n - forceTest (Boolean)\r\n\r\nOutput parameters:\r\n - forceTest (Boolean)\r\n - result (ConnectionTesterStatus)\r\n"
)]
 	[VisualLogicBlock("TestConnection", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkTestConnectionDo : LogicBlock
	{
		public Variable forceTestIn;
			
		public Variable forceTestOut;
			
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The ConnectionTesterStatus enum is stored boxed in result. Callers must cast it back
			// to ConnectionTesterStatus, not to int.
			result.Value = Network.TestConnection( (bool)forceTestIn.Value );
			forceTestOut.Value = forceTestIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.TestConnection()\r\n\r\nOutput parameters:\r\n - result (ConnectionTesterStatus)\r\n"
)]
 	[VisualLogicBlock("TestConnection", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkTestConnectionDo1 : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Parameterless overload, so the block has no inputs to echo and only result is
			// written.
			result.Value = Network.TestConnection(  );
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.TestConnectionNAT()\r\n\r\nInput parameters:\r\n - forceTest (Boolean)\r\n\r\nOutput parameters:\r\n - forceTest (Boolean)\r\n - result (ConnectionTesterStatus)\r\n"
)]
 	[VisualLogicBlock("TestConnectionNAT", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkTestConnectionNATDo : LogicBlock
	{
		public Variable forceTestIn;
			
		public Variable forceTestOut;
			
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The NAT variant of the forced test. Result handling matches the TestConnection
			// block.
			result.Value = Network.TestConnectionNAT( (bool)forceTestIn.Value );
			forceTestOut.Value = forceTestIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
	[VisualLogicBlockDescription("Network.TestConnectionNAT()\r\n\r\nOutput parameters:\r\n - result (ConnectionTesterStatus)\r\n"
)]
 	[VisualLogicBlock("TestConnectionNAT", "UnityEngine/Network", ParentName="Network Do")]
	public class NetworkTestConnectionNATDo1 : LogicBlock
	{
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Parameterless NAT test; only the status result is produced.
			result.Value = Network.TestConnectionNAT(  );
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	
	}
	
 	[VisualLogicBlock("HavePublicAddress", "UnityEngine/Network", ParentName="Network Do")]
	[VisualLogicBlockDescription("Network.HavePublicAddress()\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n"
)]
	public class NetworkHavePublicAddressDo : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
	
		/// <summary>
		/// This block has TRUE and FALSE outputs instead of Exit. It does not override
		/// GetUseCustomTriggers and never calls ActivateCustomTriggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The bool is stored in result first and then read back to choose the branch, so
			// result holds the value whichever trigger fires.
			result.Value = Network.HavePublicAddress();
			if ((bool)result.Value) {
				// The no-argument ActivateTrigger() is what this block uses for the true case. The
				// return stops FALSE from also firing.
				ActivateTrigger();
				return;
			} 
				
			ActivateTrigger("FALSE");
		}
	}
	
	[VisualLogicBlockDescription("Return corners (Vector3[]) property of NavMeshPath"
)]
	[VisualLogicBlock("corners", "UnityEngine/NavMeshPath", ParentName="NavMeshPath Get")]
	public class NavMeshPathcornersGet : LogicBlock
	{
		public Variable NavMeshPathIn;
			
		public Variable cornersOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both when Value is null and when it holds a non-NavMeshPath
			// object, so both cases take the Error path below.
			NavMeshPath target = NavMeshPathIn.Value as NavMeshPath;
			
			if (target == null) {
				// The message is written before Error fires, so it is already set when that
				// trigger goes off. cornersOut is left untouched on this path.
				errorMessage.Value = "NavMeshPath is NULL";
				ActivateTrigger("Error");
				return;
			} 
			
			// The corners array is stored as returned by the property, so an empty path gives an
			// empty array rather than an error.
			cornersOut.Value = target.corners;
			ActivateTrigger();
			
		}
	}
	
	[VisualLogicBlockDescription("Return status (NavMeshPathStatus) property of NavMeshPath"
)]
	[VisualLogicBlock("status", "UnityEngine/NavMeshPath", ParentName="NavMeshPath Get")]
	public class NavMeshPathstatusGet : LogicBlock
	{
		public Variable NavMeshPathIn;
			
		public Variable statusOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Same null-or-wrong-type handling as the corners getter above.
			NavMeshPath target = NavMeshPathIn.Value as NavMeshPath;
			
			if (target == null) {
				errorMessage.Value = "NavMeshPath is NULL";
				ActivateTrigger("Error");
				return;
			} 
			
			// The status enum is stored boxed, and it is read only after the null check has
			// passed.
			statusOut.Value = target.status;
			ActivateTrigger();
			
		}
	}
	
	[VisualLogicBlockDescription("NavMeshPath.ClearCorners()\r\n\r\nInput parameters:\r\n - NavMeshPath Instance (NavMeshPath)\r\n\r\n"
)]
	[VisualLogicBlock("ClearCorners", "UnityEngine/NavMeshPath", ParentName="NavMeshPath Do")]
	public class NavMeshPathClearCornersDo : LogicBlock
	{
		public Variable NavMeshPathIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
			
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			NavMeshPath target = NavMeshPathIn.Value as NavMeshPath;
			
			if (target == null) {
				// The wording here differs from the two getters above ("Instance" is added), so
				// the text matched on Error depends on which block failed.
				errorMessage.Value = "NavMeshPath Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 
			
			// ClearCorners changes the path object in place.
			target.ClearCorners();
			// result receives the same instance that came in, not a copy, so blocks downstream and
			// the source variable see the cleared path.
			result.Value = target;
			ActivateTrigger();
			
		}
	}
	
	[VisualLogicBlockDescription("NavMeshPath Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of NavMeshPath)\r\n - errorMessage (String)\r\n"
)]
	[VisualLogicBlock("Instance", "UnityEngine/NavMeshPath", ParentName="NavMeshPath Create")]
	public class NavMeshPathConstructor : LogicBlock
	{
		public Variable result;
			
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// The bare catch takes any exception from the constructor. Execution then goes to the
			// Error trigger with a fixed message instead of letting the exception leave In.
			try {
				result.Value = new NavMeshPath();
				// ActivateTrigger sits inside the try, so an exception thrown while the success
				// trigger runs would also be caught and would fire Error after it.
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	
 	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LightShadows", ParentName="LightShadows Do")]
	[VisualLogicBlockDescription("Compares the two LightShadows enumerations"
)]
	public class LightShadowsCompareDo : LogicBlock
	{
		public Variable lhs;
			
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}	
	
		[EntryTrigger()]
		public void In()
		{
			// Both sides are unboxed to LightShadows before ==. A null Value on either side
			// throws, so neither TRUE nor FALSE fires in that case.
			result.Value = (LightShadows)lhs.Value == (LightShadows)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger();
				return;
			} 
				
			// Reached only when the enums differ. result already holds false at this point.
			ActivateTrigger("FALSE");
		}
	}
	
	[VisualLogicBlockDescription("Return lightmaps (LightmapData[]) property of LightmapSettings"
)]
	[VisualLogicBlock("lightmaps", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Get")]
	public class LightmapSettingslightmapsGet : LogicBlock
	{
		
	/// <summary>
	/// The attribute links the variable to its getter by the method name written as a string.
	/// Renaming lightmapsOut_onGetValue without updating this string breaks that link.
	/// </summary>
	[ParameterEvents(OnGetValueDelegate="lightmapsOut_onGetValue")]
		public Variable lightmaps;
	
		public void lightmapsOut_onGetValue(VariableEventArgs args)
		{
			// The static property is read on each call to this method, so the block has no In
			// trigger and keeps no copy of its own. Each read reflects whatever LightmapSettings
			// holds at that moment.
			args.variableValue = LightmapSettings.lightmaps;
		}
	}
}
