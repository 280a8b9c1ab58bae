/*
 * Exposes members of Unity's static UnityEngine.Network class as visual logic blocks of three
 * kinds. Get blocks supply a property's current value through a callback named by string, run when
 * their Variable is read. Set blocks write one Variable into a property, and Do blocks call a
 * Network method. Each Set and Do block registers an Exit output in OnInitializeDefaultData; when
 * In fires, it casts its input Variables, makes the Unity call, stores any return value in result,
 * copies each input to its Out twin, then calls ActivateTrigger and ActivateCustomTriggers. The
 * blocks keep no state of their own, so a Set block's write is seen by every later Get block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes Network.maxConnections each time In fires; the attribute files it under "Network
	/// Set", the parent shared by every setter here.
	/// </summary>
	[VisualLogicBlock("maxConnections", "UnityEngine/Network", ParentName = "Network Set")]
	[VisualLogicBlockDescription("Sets maxConnections (Int32) property of Network")]
	public class NetworkmaxConnectionsSet : LogicBlock
	{
		/// <summary>
		/// Read only inside In, through an Int32 unboxing cast; if Value holds a boxed long or
		/// float, or null, the cast throws and neither the assignment nor any trigger runs.
		/// </summary>
		public Variable maxConnections;
		public override void OnInitializeDefaultData ()
		{
			// Registers the single Exit output; every Set and Do block in this file registers the
			// same one name.
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // The property is static, so the write is global: any Get block for this property read
            // afterwards returns the new value.
            UnityEngine.Network.maxConnections = (Int32)maxConnections.Value;
			// Fired only after the assignment, so blocks wired after this one already see the
			// changed setting.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true unconditionally, and does so in every Set and Do block in this file,
		/// matching In's call to ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Has no entry or output trigger; its only work happens when the proxyIP Variable is read and
	/// the named callback runs.
	/// </summary>
	[VisualLogicBlock("proxyIP", "UnityEngine/Network", ParentName = "Network Get")]
	[VisualLogicBlockDescription("Return proxyIP (String) property of Network")]
	public class NetworkproxyIPGet : LogicBlock
	{
		/// <summary>
		/// The callback is linked by string, so renaming proxyIPOut_onGetValue without changing
		/// this string breaks the link even though the code still compiles.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "proxyIPOut_onGetValue")]
		public Variable proxyIP;
		public void proxyIPOut_onGetValue(VariableEventArgs args)
		{
			// Reads the live static value on every call instead of caching it, so two reads can
			// differ if a Set block ran between them.
			args.variableValue = UnityEngine.Network.proxyIP;
		}
	}
	[VisualLogicBlock("proxyIP", "UnityEngine/Network", ParentName = "Network Set")]
	[VisualLogicBlockDescription("Sets proxyIP (String) property of Network")]
	public class NetworkproxyIPSet : LogicBlock
	{
		/// <summary>
		/// Cast to String in In; unlike the value-type setters, a null Value casts without error
		/// and is passed on as null.
		/// </summary>
		public Variable proxyIP;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // A reference cast: any string or null passes, and only a non-string object, such as a
            // boxed number, throws before the assignment.
            UnityEngine.Network.proxyIP = (String)proxyIP.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Same pattern as the proxyIP getter; the Int32 from Unity is boxed into args.variableValue.
	/// </summary>
	[VisualLogicBlock("proxyPort", "UnityEngine/Network", ParentName = "Network Get")]
	[VisualLogicBlockDescription("Return proxyPort (Int32) property of Network")]
	public class NetworkproxyPortGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "proxyPortOut_onGetValue")]
		public Variable proxyPort;
		public void proxyPortOut_onGetValue(VariableEventArgs args)
		{
			// Each read of the proxyPort Variable calls back here for the current port.
			args.variableValue = UnityEngine.Network.proxyPort;
		}
	}
	[VisualLogicBlock("proxyPort", "UnityEngine/Network", ParentName = "Network Set")]
	[VisualLogicBlockDescription("Sets proxyPort (Int32) property of Network")]
	public class NetworkproxyPortSet : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed Int32 exactly; for example a boxed long of 8080 fails the unboxing
		/// cast even though the number fits in an Int32.
		/// </summary>
		public Variable proxyPort;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // As in the other setters, the cast comes before the write, so a wrong type leaves the
            // old port in place and fires no trigger.
            UnityEngine.Network.proxyPort = (Int32)proxyPort.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Getter for the Boolean useProxy flag, working through its named callback like the other Get
	/// blocks.
	/// </summary>
	[VisualLogicBlock("useProxy", "UnityEngine/Network", ParentName = "Network Get")]
	[VisualLogicBlockDescription("Return useProxy (Boolean) property of Network")]
	public class NetworkuseProxyGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "useProxyOut_onGetValue")]
		public Variable useProxy;
		public void useProxyOut_onGetValue(VariableEventArgs args)
		{
			// Boxes the current flag into the event args; the value is fetched fresh on each read.
			args.variableValue = UnityEngine.Network.useProxy;
		}
	}
	[VisualLogicBlock("useProxy", "UnityEngine/Network", ParentName = "Network Set")]
	[VisualLogicBlockDescription("Sets useProxy (Boolean) property of Network")]
	public class NetworkuseProxySet : LogicBlock
	{
		/// <summary>
		/// Unboxed to Boolean in In; a null Value throws there rather than counting as false.
		/// </summary>
		public Variable useProxy;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // The proxy settings are separate static properties with one block each, so a graph
            // that needs several changed sets them one after another.
            UnityEngine.Network.useProxy = (Boolean)useProxy.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Getter for the proxyPassword string, same callback pattern as the other getters.
	/// </summary>
	[VisualLogicBlock("proxyPassword", "UnityEngine/Network", ParentName = "Network Get")]
	[VisualLogicBlockDescription("Return proxyPassword (String) property of Network")]
	public class NetworkproxyPasswordGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "proxyPasswordOut_onGetValue")]
		public Variable proxyPassword;
		public void proxyPasswordOut_onGetValue(VariableEventArgs args)
		{
			// Returns whatever string Unity currently holds, including null if that is what the
			// property gives back.
			args.variableValue = UnityEngine.Network.proxyPassword;
		}
	}
	[VisualLogicBlock("proxyPassword", "UnityEngine/Network", ParentName = "Network Set")]
	[VisualLogicBlockDescription("Sets proxyPassword (String) property of Network")]
	public class NetworkproxyPasswordSet : LogicBlock
	{
		/// <summary>
		/// String input; null passes the cast just as in the proxyIP setter.
		/// </summary>
		public Variable proxyPassword;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Assigned with no check on content; an empty string is written as it is.
            UnityEngine.Network.proxyPassword = (String)proxyPassword.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps Network.InitializeServer: three inputs, each mirrored to an Out Variable, plus the
	/// returned NetworkConnectionError in result.
	/// </summary>
	[VisualLogicBlock("InitializeServer", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.InitializeServer()\r\n\r\nInput parameters:\r\n - connections (Int32)\r\n - listenPort (Int32)\r\n - useNat (Boolean)\r\n\r\nOutput parameters:\r\n - connections (Int32)\r\n - listenPort (Int32)\r\n - useNat (Boolean)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkInitializeServerDo : LogicBlock
	{
		/// <summary>
		/// Each In/Out pair carries the same value after In; the Out side is written only by the
		/// copy after the call.
		/// </summary>
		public Variable connectionsIn;
		public Variable connectionsOut;
		public Variable listenPortIn;
		public Variable listenPortOut;
		public Variable useNatIn;
		public Variable useNatOut;
		/// <summary>
		/// Holds the boxed NetworkConnectionError returned by the call, overwritten on every In.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // All three casts are evaluated left to right before the call; if, say, listenPortIn
            // fails, InitializeServer is never called and result and the Outs keep their old
            // values.
            result.Value = UnityEngine.Network.InitializeServer((Int32)connectionsIn.Value, (Int32)listenPortIn.Value, (Boolean)useNatIn.Value);
            // Each copy reads the input's Value again rather than reusing the cast value, so the
            // Out receives the object held in the input, not a converted copy.
            connectionsOut.Value = connectionsIn.Value;
            listenPortOut.Value = listenPortIn.Value;
            useNatOut.Value = useNatIn.Value;
			// Fires only after result and every Out are set, so downstream blocks can branch on
			// result.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Takes no parameters and returns nothing, so the block has only its entry and Exit.
	/// </summary>
	[VisualLogicBlock("InitializeSecurity", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.InitializeSecurity()\r\n\r\n")]
	public class NetworkInitializeSecurityDo : LogicBlock
	{
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Called with no arguments; any exception it raises leaves In before either trigger
            // fires.
            UnityEngine.Network.InitializeSecurity();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// First of eight classes that all register as "Connect" under "Network Do"; they differ only
	/// in which overload of Network.Connect they call, shown by the class suffix and the
	/// description text.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - IP (String)\r\n - remotePort (Int32)\r\n\r\nOutput parameters:\r\n - IP (String)\r\n - remotePort (Int32)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo : LogicBlock
	{
		public Variable IPIn;
		public Variable IPOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Casts the address to String and the port to Int32 before the call; result then
            // receives the returned NetworkConnectionError.
            result.Value = UnityEngine.Network.Connect((String)IPIn.Value, (Int32)remotePortIn.Value);
            IPOut.Value = IPIn.Value;
            remotePortOut.Value = remotePortIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// The address-and-port variant with an added password input and output.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - IP (String)\r\n - remotePort (Int32)\r\n - password (String)\r\n\r\nOutput parameters:\r\n - IP (String)\r\n - remotePort (Int32)\r\n - password (String)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo1 : LogicBlock
	{
		public Variable IPIn;
		public Variable IPOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		/// <summary>
		/// Only the password pair carries a Parameter attribute here; both fields share the display
		/// name password, told apart by VariableType.Input and VariableType.Output.
		/// </summary>
		[Parameter(VariableType.Input, typeof(String), Name = "password")]
		public Variable passwordIn;
		[Parameter(VariableType.Output, typeof(String), Name = "password")]
		public Variable passwordOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Three casts run before the call; a null password passes the String cast, while a
            // null port makes the Int32 cast throw.
            result.Value = UnityEngine.Network.Connect((String)IPIn.Value, (Int32)remotePortIn.Value, (String)passwordIn.Value);
            IPOut.Value = IPIn.Value;
            remotePortOut.Value = remotePortIn.Value;
            passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Takes an array of addresses instead of one string, for the String[] overload of Connect.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - IPs (String[])\r\n - remotePort (Int32)\r\n\r\nOutput parameters:\r\n - IPs (String[])\r\n - remotePort (Int32)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo2 : LogicBlock
	{
		public Variable IPsIn;
		public Variable IPsOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // The String[] cast accepts a string array or null, but a single string in IPsIn makes
            // it throw.
            result.Value = UnityEngine.Network.Connect((String[])IPsIn.Value, (Int32)remotePortIn.Value);
            IPsOut.Value = IPsIn.Value;
            remotePortOut.Value = remotePortIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - IPs (String[])\r\n - remotePort (Int32)\r\n - password (String)\r\n\r\nOutput parameters:\r\n - IPs (String[])\r\n - remotePort (Int32)\r\n - password (String)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo3 : LogicBlock
	{
		/// <summary>
		/// Array-of-addresses variant with a password, combining the inputs of NetworkConnectDo2
		/// and NetworkConnectDo1.
		/// </summary>
		public Variable IPsIn;
		public Variable IPsOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		[Parameter(VariableType.Input, typeof(String), Name = "password")]
		public Variable passwordIn;
		[Parameter(VariableType.Output, typeof(String), Name = "password")]
		public Variable passwordOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Casts all three inputs before calling the three-argument overload; result is written
            // only if every cast succeeds.
            result.Value = UnityEngine.Network.Connect((String[])IPsIn.Value, (Int32)remotePortIn.Value, (String)passwordIn.Value);
            IPsOut.Value = IPsIn.Value;
            remotePortOut.Value = remotePortIn.Value;
            passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// GUID variant: one string input passed to the single-string overload of Connect.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - GUID (String)\r\n\r\nOutput parameters:\r\n - GUID (String)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo4 : LogicBlock
	{
		public Variable GUIDIn;
		public Variable GUIDOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // The GUID is cast to String only; its content is not checked before the call.
            result.Value = UnityEngine.Network.Connect((String)GUIDIn.Value);
            GUIDOut.Value = GUIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - GUID (String)\r\n - password (String)\r\n\r\nOutput parameters:\r\n - GUID (String)\r\n - password (String)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo5 : LogicBlock
	{
		/// <summary>
		/// GUID plus password; both inputs are strings and both are mirrored to Out Variables.
		/// </summary>
		public Variable GUIDIn;
		public Variable GUIDOut;
		[Parameter(VariableType.Input, typeof(String), Name = "password")]
		public Variable passwordIn;
		[Parameter(VariableType.Output, typeof(String), Name = "password")]
		public Variable passwordOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Calls the two-string overload, GUID first and password second; swapping the
            // Variables would pass them the wrong way round without any error here.
            result.Value = UnityEngine.Network.Connect((String)GUIDIn.Value, (String)passwordIn.Value);
            GUIDOut.Value = GUIDIn.Value;
            passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// HostData variant: connects using a HostData object rather than an address or GUID.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - hostData (HostData)\r\n\r\nOutput parameters:\r\n - hostData (HostData)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo6 : LogicBlock
	{
		public Variable hostDataIn;
		public Variable hostDataOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // The input must hold a HostData object for the cast to succeed; any other type throws
            // before Connect runs.
            result.Value = UnityEngine.Network.Connect((HostData)hostDataIn.Value);
            hostDataOut.Value = hostDataIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Connect()\r\n\r\nInput parameters:\r\n - hostData (HostData)\r\n - password (String)\r\n\r\nOutput parameters:\r\n - hostData (HostData)\r\n - password (String)\r\n - result (NetworkConnectionError)\r\n")]
	public class NetworkConnectDo7 : LogicBlock
	{
		/// <summary>
		/// HostData plus password, the last of the eight Connect blocks.
		/// </summary>
		public Variable hostDataIn;
		public Variable hostDataOut;
		[Parameter(VariableType.Input, typeof(String), Name = "password")]
		public Variable passwordIn;
		[Parameter(VariableType.Output, typeof(String), Name = "password")]
		public Variable passwordOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Calls the HostData-and-password overload and stores its NetworkConnectionError in
            // result.
            result.Value = UnityEngine.Network.Connect((HostData)hostDataIn.Value, (String)passwordIn.Value);
            hostDataOut.Value = hostDataIn.Value;
            passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// One of two Disconnect blocks; this one passes a timeout and mirrors it to timeoutOut.
	/// </summary>
	[VisualLogicBlock("Disconnect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Disconnect()\r\n\r\nInput parameters:\r\n - timeout (Int32)\r\n\r\nOutput parameters:\r\n - timeout (Int32)\r\n")]
	public class NetworkDisconnectDo : LogicBlock
	{
		/// <summary>
		/// Declared explicitly as an Int32 input named timeout, paired with the output below under
		/// the same name.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Int32), Name = "timeout")]
		public Variable timeoutIn;
		[Parameter(VariableType.Output, typeof(Int32), Name = "timeout")]
		public Variable timeoutOut;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Disconnect returns nothing, so unlike the Connect blocks there is no result
            // Variable.
            UnityEngine.Network.Disconnect((Int32)timeoutIn.Value);
            timeoutOut.Value = timeoutIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// The parameterless Disconnect overload; it has no Variables at all.
	/// </summary>
	[VisualLogicBlock("Disconnect", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Disconnect()\r\n\r\n")]
	public class NetworkDisconnectDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Called with no arguments, then both triggers fire as in every other Do block.
            UnityEngine.Network.Disconnect();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Wraps Network.CloseConnection for one NetworkPlayer, with a flag passed as its second
	/// argument.
	/// </summary>
	[VisualLogicBlock("CloseConnection", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.CloseConnection()\r\n\r\nInput parameters:\r\n - target (NetworkPlayer)\r\n - sendDisconnectionNotification (Boolean)\r\n\r\nOutput parameters:\r\n - target (NetworkPlayer)\r\n - sendDisconnectionNotification (Boolean)\r\n")]
	public class NetworkCloseConnectionDo : LogicBlock
	{
		/// <summary>
		/// Must hold a NetworkPlayer, a struct, so a null Value makes the cast in In throw.
		/// </summary>
		public Variable targetIn;
		public Variable targetOut;
		public Variable sendDisconnectionNotificationIn;
		public Variable sendDisconnectionNotificationOut;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Both casts precede the call; the target and flag are then mirrored to their Outs
            // after it returns.
            UnityEngine.Network.CloseConnection((NetworkPlayer)targetIn.Value, (Boolean)sendDisconnectionNotificationIn.Value);
            targetOut.Value = targetIn.Value;
            sendDisconnectionNotificationOut.Value = sendDisconnectionNotificationIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Has only an output: the NetworkViewID returned by AllocateViewID.
	/// </summary>
	[VisualLogicBlock("AllocateViewID", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.AllocateViewID()\r\n\r\nOutput parameters:\r\n - result (NetworkViewID)\r\n")]
	public class NetworkAllocateViewIDDo : LogicBlock
	{
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // result is overwritten on every In, so only the latest allocated ID stays in it.
            result.Value = UnityEngine.Network.AllocateViewID();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Wraps Network.Instantiate with a prefab, position, rotation and group, returning the created
	/// object in result.
	/// </summary>
	[VisualLogicBlock("Instantiate", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Instantiate()\r\n\r\nInput parameters:\r\n - prefab (Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - group (Int32)\r\n\r\nOutput parameters:\r\n - prefab (UnityEngine.Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - group (Int32)\r\n - result (UnityEngine.Object)\r\n")]
	public class NetworkInstantiateDo : LogicBlock
	{
		public Variable prefabIn;
		public Variable prefabOut;
		/// <summary>
		/// Only the position pair declares its type, Vector3, through a Parameter attribute; both
		/// halves share the display name position.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		public Variable rotationIn;
		public Variable rotationOut;
		public Variable groupIn;
		public Variable groupOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Four casts, then the call; result stores the UnityEngine.Object as returned, without
            // casting it to a narrower type.
            result.Value = UnityEngine.Network.Instantiate((UnityEngine.Object)prefabIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Int32)groupIn.Value);
            // The four copies run only after Instantiate returns, so each Out holds the input's
            // value, not anything read back from the new object.
            prefabOut.Value = prefabIn.Value;
            positionOut.Value = positionIn.Value;
            rotationOut.Value = rotationIn.Value;
            groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	/// <summary>
	/// Wraps Network.Destroy for a single NetworkViewID.
	/// </summary>
	[VisualLogicBlock("Destroy", "UnityEngine/Network", ParentName = "Network Do")]
    [VisualLogicBlockDescription("Network.Destroy()\r\n\r\nInput parameters:\r\n - viewID (NetworkViewID)\r\n\r\nOutput parameters:\r\n - viewID (NetworkViewID)\r\n")]
	public class NetworkDestroyDo : LogicBlock
	{
		/// <summary>
		/// Must hold a NetworkViewID; the cast in In throws on any other type or on null.
		/// </summary>
		public Variable viewIDIn;
		public Variable viewIDOut;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		[EntryTrigger]
		public void In()
		{
            // Destroy returns nothing; the block records no outcome beyond passing the ID through.
            UnityEngine.Network.Destroy((NetworkViewID)viewIDIn.Value);
            // The ID is copied to viewIDOut after the call, so blocks wired after this one still
            // receive the ID that was destroyed.
            viewIDOut.Value = viewIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
