/*
 * Wraps the four NetworkView.SendMessage overloads as separate logic blocks that share one display
 * name and differ only in the arguments they take. The unsuffixed block passes name, value and
 * options, variant 1 passes name and value, variant 2 passes only the name, and variant 3 passes
 * name and options. Each In reads the NetworkView from NetworkViewIn and fires Error with a
 * message if it is missing or of another type. Otherwise it calls SendMessage on that component's
 * game object, copies the inputs it used to matching outputs, stores the instance in result and
 * fires the no-name trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls SendMessage on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="options">options</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="options">options</param>
	[VisualLogicBlock( "SendMessage" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessage()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class NetworkViewSendMessageDo : LogicBlock
	{
		/// <summary>
		/// This field is declared without a Parameter attribute, unlike the inputs below, and In
		/// reads the target instance from it.
		/// </summary>
		public Variable NetworkViewIn;
		/// <summary>
		/// This is written only on the failure path, so it keeps its last text after a later
		/// successful run.
		/// </summary>
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Input, typeof(object), Name = "value" )]
		public Variable valueIn;
		[Parameter( VariableType.LocalInput, typeof(object), Name = "value" )]
		public Variable valueOut;
		[Parameter( VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsIn;
		[Parameter( VariableType.LocalInput, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The entry point validates the instance, performs the call and then fills the outputs.
		/// The outputs are updated only after SendMessage returns, so if an unbox or the call
		/// throws, none of them change.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast turns both an empty input and, say, a Rigidbody stored there into null,
			// and both get the same NULL message.
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unboxing optionsIn throws if the variable is empty, because SendMessageOptions is a
			// value type. With RequireReceiver, Unity logs an error when no script on the object
			// has the named method, while DontRequireReceiver stays silent.
			component.SendMessage( (string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result receives the same NetworkView that was messaged, so later blocks can chain on
			// it.
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessage on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	[VisualLogicBlock( "SendMessage" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessage()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class NetworkViewSendMessageDo1 : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Input, typeof(object), Name = "value" )]
		public Variable valueIn;
		[Parameter( VariableType.LocalInput, typeof(object), Name = "value" )]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// This follows the same flow as the three-argument block, minus the options input and
		/// output.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This is the two-argument overload, and with no options input Unity's default
			// receiver requirement applies.
			component.SendMessage( (string)methodNameIn.Value, valueIn.Value );
			// The outputs mirror the inputs only after the send returns.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessage on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="methodName">methodName</param>
	[VisualLogicBlock( "SendMessage" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessage()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class NetworkViewSendMessageDo2 : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		/// <summary>
		/// Even this one-argument block hands the instance to result, so a chain of blocks can keep
		/// messaging the same object.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only the method name is sent, so the receiving method gets no value from this block.
			component.SendMessage( (string)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessage on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="options">options</param>
	/// <param name="methodName">methodName</param>
	/// <param name="options">options</param>
	[VisualLogicBlock( "SendMessage" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessage()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class NetworkViewSendMessageDo3 : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		[Parameter( VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsIn;
		[Parameter( VariableType.LocalInput, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				// The failure text is the same as in the other overloads, so the message does not
				// say which SendMessage block failed.
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This options overload sends no value, so the receiver is called without an argument.
			// optionsIn must hold a SendMessageOptions, since an empty variable cannot be unboxed.
			component.SendMessage( (string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}
}
