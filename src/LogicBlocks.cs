/*
 * Wraps members of UnityEngine.InteractiveCloth (SendMessage, three BroadcastMessage overloads and
 * GetInstanceID) and the useNat, gameType, gameName, connectedPlayers and playerLimit properties
 * of UnityEngine.HostData as logic blocks for the Obvobex.Elrivik runtime. Every block works the
 * same way: OnInitializeDefaultData registers the "Exit" and "Error" output triggers, and the In
 * entry trigger reads its target object out of an input Variable. When that target is absent, In
 * writes a fixed text to errorMessage and fires "Error". Otherwise it makes the Unity call or
 * property access, writes its output Variables and fires the parameterless trigger. Blocks keep no
 * state beyond their own Variable fields and share nothing with one another.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.SendMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	public partial class InteractiveClothSendMessageDo3 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Input holding the target cloth. In reads it with the `as` operator, so a null value or
		/// an object of any other type leads to the Error path instead of throwing.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		/// <summary>
		/// Written only on the Error path. A successful run leaves it alone, so text from an
		/// earlier failed run can still be there afterwards.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Cast to string at the call. A null value passes the cast, but a value of another type
		/// throws InvalidCastException before any message is sent.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		/// <summary>
		/// Echo of methodNameIn. It is written only after SendMessage has returned, so blocks
		/// downstream see the name that was actually used.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Unboxed straight to SendMessageOptions, so it must hold a boxed value of that enum. Null
		/// throws NullReferenceException at the unboxing, and another boxed type throws
		/// InvalidCastException.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		/// <summary>
		/// Echo of optionsIn. It is set after the send together with methodNameOut and stays
		/// unwritten when the block takes the Error path.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Receives the cloth instance that was read from InteractiveClothIn, so a chained block
		/// can keep working on the same object.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Registers both outlets that In uses: "Error" is fired by name when the target is
			// missing, and success goes through the parameterless ActivateTrigger call.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The local is typed as InteractiveCloth, so the null test below uses
			// UnityEngine.Object's overloaded equality, which also treats a destroyed cloth as
			// null.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// The message is stored before the trigger fires so that anything wired to Error
			 	// can already read it. The return keeps the send and the output writes from
			 	// running.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// SendMessage looks for methodName only on the components of the cloth's own
			// GameObject, not on its children. Example: with "OnHit" and DontRequireReceiver, each
			// component that defines OnHit is called, and nothing is logged when none does.
			InteractiveClothRefresh.SendMessage((string)this.methodNameIn.Value,(global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = methodNameIn.Value;
			this.optionsOut.Value = optionsIn.Value;
			this.result.Value = InteractiveClothRefresh;
			// Reached only after the send has returned without throwing and every output above has
			// been written.
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	public partial class InteractiveClothBroadcastMessageDo : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Target cloth input. The same `as` conversion in In sends a missing or wrongly typed
		/// object to the Error path.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Method name to broadcast. The string cast throws on a non-string value, which stops In
		/// before anything is sent.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Handed to each receiving method as its single argument. The cast to object accepts any
		/// value, including null.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.Object), Name="parameter")]
		public global::Obvobex.Elrivik.Runtime.Variable parameterIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.Object), Name="parameter")]
		public global::Obvobex.Elrivik.Runtime.Variable parameterOut;
		/// <summary>
		/// Must hold a boxed SendMessageOptions. An empty or differently typed value throws at the
		/// unboxing in In, before the broadcast.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Set to the cloth instance after a successful broadcast so that later blocks can keep
		/// using it.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Same pair of outlets as the other blocks. Only "Error" is fired by name in In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// A null input and a non-cloth input both yield null here, so both cases end in the
			// same error text.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// Stored ahead of the Error trigger so that connected blocks read the current
			 	// message.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// BroadcastMessage reaches the cloth's GameObject and all of its children. Example:
			// methodName "SetColor", a Color as parameter and DontRequireReceiver call
			// SetColor(color) on every component in that hierarchy that defines it and skip the
			// rest without an error.
			InteractiveClothRefresh.BroadcastMessage((string)this.methodNameIn.Value,(System.Object)this.parameterIn.Value,(global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = methodNameIn.Value;
			// The three echoes are written only after the broadcast, in the same order as the
			// inputs, and only on success.
			this.parameterOut.Value = parameterIn.Value;
			this.optionsOut.Value = optionsIn.Value;
			this.result.Value = InteractiveClothRefresh;
			// Fires the success trigger after all outputs, including result, hold this run's
			// values.
			ActivateTrigger();
		}
	}
	
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	public partial class InteractiveClothBroadcastMessageDo1 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Target cloth. The `as` conversion in In accepts only an InteractiveCloth and treats
		/// anything else like null.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Argument passed to every receiver. This block has no options input, so the broadcast
		/// uses the two-argument overload.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.Object), Name="parameter")]
		public global::Obvobex.Elrivik.Runtime.Variable parameterIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.Object), Name="parameter")]
		public global::Obvobex.Elrivik.Runtime.Variable parameterOut;
		/// <summary>
		/// Takes the cloth instance once the broadcast has finished.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In: "Error" by name, and the parameterless trigger on success.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Same conversion and destroyed-object handling as the other cloth blocks.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// The error text does not vary with the input, so a missing value and a wrong type
			 	// cannot be told apart downstream.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// Two-argument overload: with no options given, Unity applies its default behaviour
			// for a missing receiver, which this block cannot change.
			InteractiveClothRefresh.BroadcastMessage((string)this.methodNameIn.Value,(System.Object)this.parameterIn.Value);
			this.methodNameOut.Value = methodNameIn.Value;
			// Echoes are written after the call, so a throwing receiver leaves them and result
			// unwritten and the success trigger unfired.
			this.parameterOut.Value = parameterIn.Value;
			this.result.Value = InteractiveClothRefresh;
			ActivateTrigger();
		}
	}
	
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	public partial class InteractiveClothBroadcastMessageDo2 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Target cloth for the name-only broadcast.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// The only message input. Its string cast runs before the call, so a wrongly typed value
		/// throws before any receiver is reached.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Holds the cloth instance after a successful broadcast.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Registers the outlets fired in In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Null, wrong type and destroyed objects all lead to the Error path.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// Set first so that the Error branch has its message available the moment it
			 	// fires.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// Name-only overload: each component on the cloth's GameObject and its children that
			// has a parameterless method of that name gets called.
			InteractiveClothRefresh.BroadcastMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = methodNameIn.Value;
			// Only the method name and the instance are echoed, because this overload takes no
			// parameter or options.
			this.result.Value = InteractiveClothRefresh;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	[global::System.ObsoleteAttribute()]
	public partial class InteractiveClothBroadcastMessageDo3 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Target cloth for the broadcast that takes options but no argument.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="methodName")]
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Boxed SendMessageOptions. It is unboxed without any check, so it must be set before In
		/// runs.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.In, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Gets the cloth instance after the call returns.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets fired by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// `as` gives null for any value that is not an InteractiveCloth.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// Error text is stored before the named trigger fires.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// Example: methodName "Reset" with RequireReceiver makes Unity log an error when no
			// component in the hierarchy defines Reset, while DontRequireReceiver skips that case
			// silently.
			InteractiveClothRefresh.BroadcastMessage((string)this.methodNameIn.Value,(global::UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = methodNameIn.Value;
			// Options are echoed unchanged, and only after the broadcast succeeds.
			this.optionsOut.Value = optionsIn.Value;
			this.result.Value = InteractiveClothRefresh;
			ActivateTrigger();
		}
	}
	
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("InteractiveCloth.GetInstanceID()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("GetInstanceID", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Do")]
	public partial class InteractiveClothGetInstanceIDDo : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Cloth whose instance ID is read. The same `as` check guards it in In.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable InteractiveClothIn;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Int32 output. It stays unwritten when the block ends on the Error path.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.Int32), Name="result")]
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// A destroyed cloth compares equal to null here, so no ID is read from it.
			var InteractiveClothRefresh = InteractiveClothIn.Value as global::UnityEngine.InteractiveCloth;
			if (InteractiveClothRefresh == null)
			{
			 	// Message is set before the trigger so that the Error branch can read it.
			 	this.errorMessage.Value = (string)"InteractiveCloth Instance is NULL";
				this.ActivateTrigger("Error");
			 	return;
			}
			// GetInstanceID returns an int that is stored straight into result. No other output is
			// touched.
			this.result.Value = InteractiveClothRefresh.GetInstanceID();
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return useNat (Boolean) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("useNat", "UnityEngine/HostData", ParentName="HostData Get")]
	public partial class HostDatauseNatGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData to read. HostData is used with `as`, so it is a reference type, and a missing
		/// or wrongly typed value gives null.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Receives the boolean useNat value. It is written only when a HostData was supplied.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable usenatOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Registers the outlets fired in In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Null and non-HostData values both fail this conversion and take the Error path
			// below.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// The error text is stored before the trigger so that the Error branch reads this
				// run's message.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Reads the property once. Later changes to the HostData do not update this output
			// until In runs again.
			this.usenatOut.Value = HostDataRefresh.useNat;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets useNat (Boolean) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("useNat", "UnityEngine/HostData", ParentName="HostData Set")]
	public partial class HostDatauseNatSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData to change. Because it is a reference type, the assignment in In changes that
		/// same object for every holder of the reference.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Must hold a boxed bool: null throws NullReferenceException and another boxed type throws
		/// InvalidCastException at the unboxing.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable useNatIn;
		/// <summary>
		/// Receives the same HostData reference that was changed, so a chained block sees the new
		/// value.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// A missing target stops In before the input value is unboxed, so a bad useNatIn is
			// never read in that case.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Writes the new flag onto the object from HostDataIn. Example: true here makes a
			// later useNat Get on the same object return true.
			HostDataRefresh.useNat = (global::System.Boolean)useNatIn.Value;
			// Passes on the changed object and is set only after the write has succeeded.
			HostDataOut.Value = HostDataRefresh;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameType (String) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("gameType", "UnityEngine/HostData", ParentName="HostData Get")]
	public partial class HostDatagameTypeGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose gameType is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Receives the gameType string, which may be null if the HostData holds none.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable gametypeOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// `as` conversion: anything that is not a HostData leads to the Error path.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Stored first so that the Error branch can read it.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Copies the current gameType into the output and then signals success.
			this.gametypeOut.Value = HostDataRefresh.gameType;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets gameType (String) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("gameType", "UnityEngine/HostData", ParentName="HostData Set")]
	public partial class HostDatagameTypeSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData to change. Its reference is passed on unchanged through HostDataOut.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Cast to String: null is allowed and stored as is, while a non-string throws
		/// InvalidCastException.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable gameTypeIn;
		/// <summary>
		/// Carries the changed object onward once the assignment has run.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// A missing or wrongly typed target stops In before gameTypeIn is read.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Error text comes before the named trigger.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Assigns the new gameType on the shared object, so any other holder of the same
			// HostData sees it.
			HostDataRefresh.gameType = (global::System.String)gameTypeIn.Value;
			// Set after the property write so that the output never refers to an object that has
			// not yet been changed.
			HostDataOut.Value = HostDataRefresh;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameName (String) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("gameName", "UnityEngine/HostData", ParentName="HostData Get")]
	public partial class HostDatagameNameGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose gameName is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// gameName output, written only on success.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable gamenameOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Same conversion and Error routing as the other HostData blocks.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Message is ready before the Error trigger fires.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Reads gameName once for this run.
			this.gamenameOut.Value = HostDataRefresh.gameName;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets gameName (String) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("gameName", "UnityEngine/HostData", ParentName="HostData Set")]
	public partial class HostDatagameNameSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData to change.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// String input. Null is stored as is, and another type throws at the cast.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable gameNameIn;
		/// <summary>
		/// Same reference as HostDataIn after the write.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The target is checked before the new value is read.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Message first, then the named trigger.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Changes gameName on the object taken from HostDataIn.
			HostDataRefresh.gameName = (global::System.String)gameNameIn.Value;
			// Passes the changed object to downstream blocks.
			HostDataOut.Value = HostDataRefresh;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return connectedPlayers (Int32) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("connectedPlayers", "UnityEngine/HostData", ParentName="HostData Get")]
	public partial class HostDataconnectedPlayersGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose connectedPlayers count is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Int output for the count.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable connectedplayersOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Null or wrongly typed input takes the Error path.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Stored before the trigger fires.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Reads the count at this moment. Later changes need another run.
			this.connectedplayersOut.Value = HostDataRefresh.connectedPlayers;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets connectedPlayers (Int32) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("connectedPlayers", "UnityEngine/HostData", ParentName="HostData Set")]
	public partial class HostDataconnectedPlayersSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose count is changed.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Must hold a boxed Int32 exactly: a boxed long such as 4L throws InvalidCastException
		/// even though it would fit, and null throws NullReferenceException.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable connectedPlayersIn;
		/// <summary>
		/// Carries the changed object onward.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The target is checked before the count is unboxed.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Error text comes before the named trigger.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Writes the count without any range check, so a negative value or one above
			// playerLimit is stored as given.
			HostDataRefresh.connectedPlayers = (global::System.Int32)connectedPlayersIn.Value;
			// Output refers to the same HostData that was just changed.
			HostDataOut.Value = HostDataRefresh;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return playerLimit (Int32) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("playerLimit", "UnityEngine/HostData", ParentName="HostData Get")]
	public partial class HostDataplayerLimitGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose playerLimit is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Int output for the limit.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable playerlimitOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Same conversion and Error routing as the other HostData blocks.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Stored ahead of the trigger.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Copies the current playerLimit into the output.
			this.playerlimitOut.Value = HostDataRefresh.playerLimit;
			ActivateTrigger();
		}
	}
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets playerLimit (Int32) property of HostData")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlock("playerLimit", "UnityEngine/HostData", ParentName="HostData Set")]
	public partial class HostDataplayerLimitSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// HostData whose limit is changed.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataIn;
		/// <summary>
		/// Must hold a boxed Int32. The unboxing in In throws on null or on another numeric type.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable playerLimitIn;
		/// <summary>
		/// Carries the changed object onward.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable HostDataOut;
		[global::Obvobex.Elrivik.Runtime.Parameter(global::Obvobex.Elrivik.Runtime.VariableType.Out, typeof(global::System.String), Name="Error Message")]
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// On Initialize
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outlets used by In.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		// Input Handlers
		
		[global::Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The target is checked before playerLimitIn is read.
			var HostDataRefresh = HostDataIn.Value as global::UnityEngine.HostData;
			if (HostDataRefresh == null)
			{
				// Message first, then the named trigger.
				this.errorMessage.Value = (string)"HostData is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Stores the limit as given. No comparison is made against connectedPlayers.
			HostDataRefresh.playerLimit = (global::System.Int32)playerLimitIn.Value;
			HostDataOut.Value = HostDataRefresh;
			// Success fires only after the write and the HostDataOut update.
			ActivateTrigger();
		}
	}
		
}
