/*
 * Wraps the four NetworkView.SendMessageUpwards overloads as logic blocks that share one display
 * name. The unsuffixed block takes name, value and options, variant 1 takes name and value,
 * variant 2 takes the name alone, and variant 3 takes name and options. In each, In resolves the
 * NetworkView from NetworkViewIn and fires Error with a fixed message when that fails. Otherwise
 * it sends the named method upward from that component's game object through its ancestors. It
 * then copies the inputs it used to the matching outputs, stores the instance in result and fires
 * the no-name trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls SendMessageUpwards on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="options">options</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="options">options</param>
	[VisualLogicBlock( "SendMessageUpwards" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessageUpwards()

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
	public class NetworkViewSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// This is the source of the target instance for In, and it carries no Parameter attribute,
		/// unlike the pass-through variables declared after it.
		/// </summary>
		public Variable NetworkViewIn;
		/// <summary>
		/// This is set only on the failure path and never cleared, so after a success it may still
		/// show an older error.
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

		/// <summary>
		/// Registers the two outlets this block can fire: In chooses Error on a bad instance and
		/// the no-name trigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null, destroyed or wrongly typed input all reach the Error branch. The as cast
			// yields null for a foreign type, and Unity's == null is true for destroyed objects.
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity invokes the named method on scripts of this game object and then on each
			// parent up to the root. The value is the single argument, and options decides whether
			// a missing receiver is logged as an error. Unboxing an empty optionsIn throws before
			// anything is sent.
			component.SendMessageUpwards( (string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			// The pass-through copies run after the send, so a throwing send leaves the outputs
			// from the previous run.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessageUpwards on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	/// <param name="methodName">methodName</param>
	/// <param name="value">value</param>
	[VisualLogicBlock( "SendMessageUpwards" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessageUpwards()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class NetworkViewSendMessageUpwardsDo1 : LogicBlock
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
		/// This is the two-argument overload, and with no options input Unity's default receiver
		/// requirement applies.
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

			// valueIn is passed as an object with no cast, so any stored value, null included,
			// reaches the receivers unchanged.
			component.SendMessageUpwards( (string)methodNameIn.Value, valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessageUpwards on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="methodName">methodName</param>
	[VisualLogicBlock( "SendMessageUpwards" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessageUpwards()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class NetworkViewSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "methodName" )]
		public Variable methodNameIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "methodName" )]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// In this name-only overload, the receivers up the hierarchy are called without an
		/// argument.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			if( component == null )
			{
				// This text is identical in all four upward blocks and in the SendMessage ones, so
				// the message alone does not identify the block.
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			component.SendMessageUpwards( (string)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			// This is assigned after the send, so result reflects a completed call.
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls SendMessageUpwards on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="methodName">methodName</param>
	/// <param name="options">options</param>
	/// <param name="methodName">methodName</param>
	/// <param name="options">options</param>
	[VisualLogicBlock( "SendMessageUpwards" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.SendMessageUpwards()

Input parameters:
 - NetworkView Instance (NetworkView)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class NetworkViewSendMessageUpwardsDo3 : LogicBlock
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
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This overload has options but no value, so optionsIn must hold a SendMessageOptions,
			// since unboxing an empty variable throws before the send.
			component.SendMessageUpwards( (string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result gets the instance in every overload, so later blocks can reuse the object
			// that was messaged.
			result.Value = component;
			ActivateTrigger();
		}
	}
}
