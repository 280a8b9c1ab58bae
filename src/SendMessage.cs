/*
 * Exposes GUITexture.SendMessage to the visual logic graph as four obsolete blocks, one for each
 * combination of the optional value and options arguments. Each In runs the same sequence: read
 * the instance with an as cast, fire Error with a fixed message if it is not a GUITexture, and
 * call SendMessage on the instance's game object. It then copies each input to its matching
 * output, stores the instance in result and fires the unnamed trigger. OnInitializeDefaultData
 * registers Exit and Error in every block. The blocks share no state; each keeps its own Variable
 * fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Full variant: methodName, value and options are all forwarded. Unity calls the named method
	/// on each MonoBehaviour on this object's game object, but not on its children.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureSendMessageDo : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn = new Variable("value");

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut = new Variable("value");

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn = new Variable("options");

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut = new Variable("options");

		/// <summary>
		/// Set to the instance rather than a return value, since SendMessage returns void; it
		/// carries no Parameter attribute.
		/// </summary>
		public Variable result = new Variable("result");

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In()
		{
// A value of the wrong type becomes null here and is reported exactly like an unset input.
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    errorMessage.Value = "GUITexture Instance is NULL";
    ActivateTrigger("Error");
    return;
}

// The casts run before the call: a non-string methodName throws InvalidCastException, and an unset
// options value throws NullReferenceException when unboxed to the enum.
GUITextureInner.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
// These copies happen only after SendMessage returns, so an exception during the call leaves the
// previous outputs in place.
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Drops options, so the overload without SendMessageOptions runs and Unity's default receiver
	/// requirement applies.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureSendMessageDo1 : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn = new Variable("value");

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut = new Variable("value");

		public Variable result = new Variable("result");

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In()
		{
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    errorMessage.Value = "GUITexture Instance is NULL";
    ActivateTrigger("Error");
    return;
}

// The (object) cast leaves the value as it is, so null is handed to the receiving method as its
// argument.
GUITextureInner.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Name-only variant: the receiving method is called with no argument, and there is no options
	/// port.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureSendMessageDo2 : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		public Variable result = new Variable("result");

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In()
		{
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    errorMessage.Value = "GUITexture Instance is NULL";
    ActivateTrigger("Error");
    return;
}

// With a single argument, the only cast here that can throw is the string cast on methodName.
GUITextureInner.SendMessage((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Pairs methodName with options but sends no value, so the receiving method is called without
	/// an argument.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.SendMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class GUITextureSendMessageDo3 : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn = new Variable("options");

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut = new Variable("options");

		public Variable result = new Variable("result");

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In()
		{
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    errorMessage.Value = "GUITexture Instance is NULL";
    ActivateTrigger("Error");
    return;
}

// The enum cast selects the options overload, so optionsIn acts as a delivery flag and never
// reaches the receiver as an argument.
GUITextureInner.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}


}
