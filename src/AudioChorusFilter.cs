/*
 * Wraps the message calls an AudioChorusFilter component inherits from Unity, plus GetInstanceID,
 * as visual logic blocks. There is one class per overload, so each combination of inputs gets its
 * own block. Every block follows the same path: OnInitializeDefaultData registers the Exit and
 * Error output triggers, then the In entry trigger reads the component from AudioChorusFilterIn.
 * If the component is missing, In fires Error with a message; otherwise it makes the Unity call,
 * copies its inputs to the matching outputs, stores the result and fires the parameterless
 * trigger. The blocks share no state, and each reads and writes only its own Variable fields.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

#pragma warning disable 1591
namespace Obvobex.Elrivik.UnityEngineBlocks
{
      /// <summary>
      /// Full SendMessage overload: it forwards methodName, value and options to
      /// Component.SendMessage, which calls the named method on every MonoBehaviour attached to the
      /// component's GameObject.
      /// </summary>
      [VisualLogicBlockAttribute("SendMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.SendMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
      public class AudioChorusFilterSendMessageDo : LogicBlock
      {
      	/// <summary>
      	/// The component to act on. In reads it with an as cast, so a value of any other type takes
      	/// the same Error path as a missing one.
      	/// </summary>
      	public Variable AudioChorusFilterIn;

      	/// <summary>
      	/// Written only on the missing-instance path. A successful run does not clear it, so it
      	/// keeps whatever text an earlier failed run left.
      	/// </summary>
      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	[Parameter(VariableType.Input, typeof(object), Name = "value")]
      	public Variable valueIn;

      	[Parameter(VariableType.Output, typeof(object), Name = "value")]
      	public Variable valueOut;

      	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
      	public Variable optionsIn;

      	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
      	public Variable optionsOut;

      	/// <summary>
      	/// Set to the component itself after a successful call, so the same instance can be wired
      	/// on to later blocks.
      	/// </summary>
      	public Variable result;

      	/// <summary>
      	/// Registers the two triggers that In fires: Error by name when the instance is missing,
      	/// and the parameterless ActivateTrigger on success.
      	/// </summary>
      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		// The static type here is AudioChorusFilter, so this uses UnityEngine.Object's
      		// equality operator. A destroyed component therefore also counts as null, as do a null
      		// input and an input of the wrong type.
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			// Returning here means no output and no result is written, so after an Error they
      			// keep their previous values.
      			return;
      		}
      		// Nothing in In catches exceptions. If a cast or SendMessage throws, the method leaves
      		// before any output is copied or any trigger fires.
      		component.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                  // The inputs are echoed only after the call returns, so downstream blocks see
                  // them on the success path alone.
                  methodNameOut.Value = methodNameIn.Value;
                  valueOut.Value = valueIn.Value;
                  optionsOut.Value = optionsIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// Overload without options. Unity then applies its default,
      /// SendMessageOptions.RequireReceiver, so a method name that no component handles is reported
      /// as an error in the log.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.SendMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
      [Obsolete]
      [VisualLogicBlockAttribute("SendMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      public class AudioChorusFilterSendMessageDo1 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	[Parameter(VariableType.Input, typeof(object), Name = "value")]
      	public Variable valueIn;

      	[Parameter(VariableType.Output, typeof(object), Name = "value")]
      	public Variable valueOut;

      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		// Same instance check as the full overload: a null input, a wrong type or a destroyed
      		// component all take the Error path with the same message.
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The value is passed as object, and Unity hands it to the receiving method, so that
      		// method's parameter has to accept the runtime type held in valueIn.
      		component.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  valueOut.Value = valueIn.Value;
                  // As in the other blocks, result holds the component, not a return value,
                  // because SendMessage returns nothing.
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// The smallest SendMessage overload: it takes only the method name, so no value reaches the
      /// receiver and the default receiver requirement applies.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.SendMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
      [Obsolete]
      [VisualLogicBlockAttribute("SendMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      public class AudioChorusFilterSendMessageDo2 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// A null in methodNameIn passes the string cast unchanged and goes straight to
      		// SendMessage.
      		component.SendMessage((System.String)methodNameIn.Value);
                  // Only the name is echoed, since this overload has no other inputs.
                  methodNameOut.Value = methodNameIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// Name plus options, without a value. This lets a graph pass
      /// SendMessageOptions.DontRequireReceiver to call an argument-less method without a
      /// missing-receiver error.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.SendMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
      [Obsolete]
      [VisualLogicBlockAttribute("SendMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      public class AudioChorusFilterSendMessageDo3 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
      	public Variable optionsIn;

      	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The options value is unboxed to SendMessageOptions. A null or differently typed
      		// value in optionsIn throws before the call is made.
      		component.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  // Both inputs are echoed after the call, in the same order as in the full
                  // overload.
                  optionsOut.Value = optionsIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// BroadcastMessage counterpart of the full SendMessage block. The named method is called on
      /// the component's GameObject and on each of its child GameObjects, with parameter and
      /// options forwarded.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.BroadcastMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
      [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      public class AudioChorusFilterBroadcastMessageDo : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	/// <summary>
      	/// This input is named parameter, not value, to match the BroadcastMessage signature. After
      	/// the call it is echoed to parameterOut.
      	/// </summary>
      	[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
      	public Variable parameterIn;

      	[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
      	public Variable parameterOut;

      	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
      	public Variable optionsIn;

      	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		// The check is identical in every block of this file, so any change to the error text
      		// should be made in all of them.
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The broadcast reaches every child of the GameObject, so one In call may run the
      		// method on many receivers before the outputs are written.
      		component.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  parameterOut.Value = parameterIn.Value;
                  optionsOut.Value = optionsIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// BroadcastMessage with a parameter but no options, so Unity's default receiver requirement
      /// applies to the whole broadcast.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.BroadcastMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
      [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      public class AudioChorusFilterBroadcastMessageDo1 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
      	public Variable parameterIn;

      	[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
      	public Variable parameterOut;

      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The parameter is passed as object. Each receiver in the hierarchy gets the same
      		// reference.
      		component.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  parameterOut.Value = parameterIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// Name-only BroadcastMessage: the method is called with no argument on the GameObject and
      /// its children.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.BroadcastMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
      [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      public class AudioChorusFilterBroadcastMessageDo2 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The string cast lets a null name through to BroadcastMessage, as in the name-only
      		// SendMessage block.
      		component.BroadcastMessage((System.String)methodNameIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// BroadcastMessage with name and options, so a graph can broadcast to a hierarchy where some
      /// objects lack the method without Unity reporting a missing receiver.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.BroadcastMessage()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
      [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      public class AudioChorusFilterBroadcastMessageDo3 : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
      	public Variable methodNameIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
      	public Variable methodNameOut;

      	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
      	public Variable optionsIn;

      	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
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
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// The options are unboxed to SendMessageOptions before the broadcast, so an invalid
      		// options value stops In before any child is called.
      		component.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
                  methodNameOut.Value = methodNameIn.Value;
                  optionsOut.Value = optionsIn.Value;
                  result.Value = component;
                  ActivateTrigger();
      	}
      }

      /// <summary>
      /// Returns the component's Unity instance ID. Unlike the message blocks, it echoes no inputs,
      /// and result holds the int ID rather than the component.
      /// </summary>
      [VisualLogicBlockDescriptionAttribute(@"AudioChorusFilter.GetInstanceID()

Input parameters:
 - AudioChorusFilter Instance (AudioChorusFilter)

Output parameters:
 - result (Int32)
")]
      [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Do")]
      [Obsolete]
      public class AudioChorusFilterGetInstanceIDDo : LogicBlock
      {
      	public Variable AudioChorusFilterIn;

      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	/// <summary>
      	/// Declared as an int output, which differs from the message blocks where result carries
      	/// the component.
      	/// </summary>
      	[Parameter(VariableType.Output, typeof(int), Name = "result")]
      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      		RegisterOutputTrigger("Error");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		AudioChorusFilter component = AudioChorusFilterIn.Value as AudioChorusFilter;
      		if (component == null) {
      			errorMessage.Value = "AudioChorusFilter Instance is NULL";
      			ActivateTrigger("Error");
      			return;
      		}
      		// This line is reached only after the instance check, so result keeps its previous
      		// value whenever Error fires.
      		result.Value = component.GetInstanceID();
                  ActivateTrigger();
      	}
      }
}
