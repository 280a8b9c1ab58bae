/*
 * Four blocks wrap the BroadcastMessage overloads of a CharacterController. They differ only in
 * whether a parameter value and a SendMessageOptions value are passed. Each In first resolves the
 * instance; if there is none, it writes errorMessage, fires Error and returns. Otherwise it makes
 * the call, copies each input port to the matching output port, puts the controller on result, and
 * calls ActivateTrigger with no name. OnInitializeDefaultData registers the Exit and Error
 * triggers that these paths use.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete()]
	public class CharacterControllerBroadcastMessageDo : LogicBlock
	{
		/// <summary>
		/// Holds the component whose game object, together with its children, receives the
		/// broadcast.
		/// </summary>
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.DataIn, typeof(System.Object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.DataOut, typeof(System.Object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.DataIn, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.DataOut, typeof(SendMessageOptions), Name="options")]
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
			// Make an Error Trigger for the null case, use errorMessage (String) as the last output before the trigger.
			CharacterController characterController = CharacterControllerIn.Value as CharacterController;
			// The as-cast gives null for a null input or a value of another type. Unity's
			// overloaded == also treats a destroyed component as null, so all three cases take
			// this Error path.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// BroadcastMessage calls the named method on every MonoBehaviour on this game object
			// and its children. The SendMessageOptions unboxing throws if optionsIn holds null or
			// another type, whereas the string and object casts let null through.
			characterController.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			// If a cast or the call throws, none of these outputs are written and no trigger
			// fires.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result passes the same controller instance on, unchanged.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete()]
	public class CharacterControllerBroadcastMessageDo1 : LogicBlock
	{
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.DataIn, typeof(System.Object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.DataOut, typeof(System.Object), Name="parameter")]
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
			// Make an Error Trigger for the null case, use errorMessage (String) as the last output before the trigger.
			CharacterController characterController = CharacterControllerIn.Value as CharacterController;
			// The same resolution as the first block, so a null, wrong-typed or destroyed instance
			// fires Error.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is the two-argument overload, which passes no SendMessageOptions, so Unity
			// applies its own default for the receiver requirement.
			characterController.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// result is the controller itself, not a value returned by the broadcast.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete()]
	public class CharacterControllerBroadcastMessageDo2 : LogicBlock
	{
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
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
			// Make an Error Trigger for the null case, use errorMessage (String) as the last output before the trigger.
			CharacterController characterController = CharacterControllerIn.Value as CharacterController;
			// The same resolution as the first block: a null, wrong-typed or destroyed instance
			// writes errorMessage and fires Error.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is the method-name-only overload, so the receivers get no argument. A null
			// methodNameIn is cast to a null string without throwing here.
			characterController.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result is the controller itself, not a value returned by the broadcast.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete()]
	public class CharacterControllerBroadcastMessageDo3 : LogicBlock
	{
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.DataIn, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.DataOut, typeof(SendMessageOptions), Name="options")]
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
			// Make an Error Trigger for the null case, use errorMessage (String) as the last output before the trigger.
			CharacterController characterController = CharacterControllerIn.Value as CharacterController;
			// The same resolution as the first block, so a null, wrong-typed or destroyed instance
			// fires Error.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Passes options but no parameter value. Unboxing optionsIn throws if that port is
			// empty or holds another type.
			characterController.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result is the controller itself, not a value returned by the broadcast.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
}
