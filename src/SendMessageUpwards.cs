/*
 * Exposes GUITexture.SendMessageUpwards to the visual logic graph as four obsolete blocks covering
 * the optional value and options arguments. Unity calls the named method on each MonoBehaviour on
 * the instance's game object and then on each of its ancestors. In each block, In turns a missing
 * or non-GUITexture instance into the Error trigger with a fixed message. Otherwise it makes the
 * call, mirrors the inputs onto outputs, stores the instance in result and fires the unnamed
 * trigger. OnInitializeDefaultData registers Exit and Error in every block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Full variant forwarding methodName, value and options up the hierarchy.
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	public class GUITextureSendMessageUpwardsDo : LogicBlock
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
		/// Holds the GUITexture after a successful call, because SendMessageUpwards returns nothing
		/// to store.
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
// Because this is an as cast, a wired object of the wrong type takes the same Error branch as an
// empty input.
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    // The same text is written for a null input and for a wrong-type input, so the message does
    // not tell the two apart.
    errorMessage.Value = "GUITexture Instance is NULL";
    ActivateTrigger("Error");
    return;
}

// Every input is cast before the call: a non-string methodName throws InvalidCastException, and an
// unset options value throws NullReferenceException on unboxing.
GUITextureInner.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
// Outputs are written only once the call has returned, so nothing downstream sees new values if it
// throws.
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Value without options; the overload used applies Unity's default receiver requirement.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureSendMessageUpwardsDo1 : LogicBlock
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

// Only methodName is cast to a specific type; the value goes through as any object, including
// null.
GUITextureInner.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Name-only variant: the method is looked up on the object and its ancestors and called with
	/// no argument.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class GUITextureSendMessageUpwardsDo2 : LogicBlock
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

// methodName is the only input here, and its output mirrors it unchanged after the call.
GUITextureInner.SendMessageUpwards((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// methodName plus options with no value, the last of the four argument combinations.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class GUITextureSendMessageUpwardsDo3 : LogicBlock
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

// The options cast picks the overload that takes the flag, which governs receiver handling and is
// not passed to the receiving method.
GUITextureInner.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
// On success the instance goes to result and the unnamed trigger fires; the registered names are
// Exit and Error.
result.Value = GUITextureInner;ActivateTrigger();

        }
	}


}
