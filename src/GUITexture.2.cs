/*
 * Wraps methods of the obsolete UnityEngine.GUITexture component as visual logic blocks with an
 * error path. Each In method first resolves GUITextureIn with an as cast. When that yields null,
 * it writes a message to errorMessage, activates Error and returns before calling Unity or writing
 * any output. Otherwise it calls the wrapped method, mirrors the inputs into their outputs, stores
 * result and activates triggers once.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUITexture.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - GUITexture Instance (GUITexture)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Do")]
	public class GUITextureBroadcastMessageDo2: LogicBlock
	{
		/// <summary>
		/// Read with an as cast, so a Value of any other type is reported exactly like null.
		/// Because GUITexture is a UnityEngine.Object, the == null check is also true once the
		/// component has been destroyed.
		/// </summary>
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Local, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Local, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Exit is registered for the normal path and Error for a missing instance.
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{
			var GUITextureInInstance = GUITextureIn.Value as GUITexture;
			if (GUITextureInInstance == null)
			{
				// The message is written before Error fires, so blocks run by that trigger can
				// read it. On this path result and methodNameOut keep their previous values.
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			GUITextureInInstance.BroadcastMessage((string)methodNameIn.Value);

			methodNameOut.Value = (string)methodNameIn.Value;

			// result receives the GUITexture itself, since BroadcastMessage returns nothing.
			result.Value = GUITextureInInstance;


			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUITexture.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - GUITexture Instance (GUITexture)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Do")]
	public class GUITextureBroadcastMessageDo3: LogicBlock
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Local, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Local, typeof(string), Name="methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Local, typeof(SendMessageOptions), Name="options")]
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
			var GUITextureInInstance = GUITextureIn.Value as GUITexture;
			if (GUITextureInInstance == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			GUITextureInInstance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = (string)methodNameIn.Value;
			// Both outputs are written only after BroadcastMessage returns, so an exception from
			// the broadcast leaves them unchanged.
			optionsOut.Value = (SendMessageOptions)optionsIn.Value;

			result.Value = GUITextureInInstance;


			ActivateTrigger();
		}
	}

	/// <summary>
	/// GUITexture.GetInstanceID()
	/// 
	/// Input parameters:
	///  - GUITexture Instance (GUITexture)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetInstanceID()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/GUITexture", ParentName="[Inherited] GUITexture Do")]
	public class GUITextureGetInstanceIDDo: LogicBlock
	{
		public Variable GUITextureIn;
		
		[Parameter(VariableType.Local, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Local, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{
			var GUITextureInInstance = GUITextureIn.Value as GUITexture;
			if (GUITextureInInstance == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Here result is an int Variable holding the instance ID, not the component as in the
			// BroadcastMessage blocks.
			result.Value = (int)GUITextureInInstance.GetInstanceID();


			ActivateTrigger();
		}
	}

}
