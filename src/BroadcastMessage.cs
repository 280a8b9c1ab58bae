/*
 * Exposes GUITexture.BroadcastMessage to the visual logic graph as two obsolete blocks, one
 * forwarding a SendMessageOptions value and one without it. In each, the In entry trigger reads
 * the instance from its input variable and fires Error with a message when it is not a GUITexture.
 * Otherwise it broadcasts the call to the instance's game object and its children, mirrors the
 * inputs onto the output variables and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Three-argument variant; the description text lists the same inputs and outputs as the
	/// Parameter fields, so changing a port means changing both.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureBroadcastMessageDo : LogicBlock
	{
        #region arguments

		/// <summary>
		/// Holds the target; unlike the other inputs it has no Parameter attribute, and In treats
		/// any value that is not a GUITexture as missing.
		/// </summary>
		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn = new Variable("parameter");

		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut = new Variable("parameter");

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn = new Variable("options");

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut = new Variable("options");

		/// <summary>
		/// Receives the GUITexture itself after a successful call, since BroadcastMessage returns
		/// void.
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
// The as cast yields null for a null value and for an object of another type alike, so both take
// the Error path.
GUITexture GUITextureInner = GUITextureIn.Value as GUITexture;

if(GUITextureInner == null)
{
    errorMessage.Value = "GUITexture Instance is NULL";
    // Returning here leaves every output variable, including result, holding whatever it held
    // before.
    ActivateTrigger("Error");
    return;
}

// Casting an unset optionsIn to the SendMessageOptions enum throws NullReferenceException, because
// null cannot be unboxed to a value type.
GUITextureInner.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
// Outputs are copied only after the broadcast returns, so an exception raised during the call
// leaves them unchanged.
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}

	/// <summary>
	/// Two-argument variant: with no options port, the overload without SendMessageOptions runs and
	/// Unity's default receiver requirement applies.
	/// </summary>
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", @"UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	public class GUITextureBroadcastMessageDo1 : LogicBlock
	{
        #region arguments

		public Variable GUITextureIn = new Variable("GUITexture Instance");

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable("Error Message");

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn = new Variable("methodName");

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut = new Variable("methodName");

		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn = new Variable("parameter");

		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut = new Variable("parameter");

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

GUITextureInner.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
result.Value = GUITextureInner;ActivateTrigger();

        }
	}


}
