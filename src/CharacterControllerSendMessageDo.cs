/*
 * Four blocks wrap the SendMessage overloads of a CharacterController. They differ only in whether
 * a value and a SendMessageOptions are passed. Each In resolves the instance first; if there is
 * none, it writes errorMessage, fires Error and returns. Otherwise it makes the call, echoes each
 * input port to its output port, places the controller on result, and calls ActivateTrigger with
 * no name. OnInitializeDefaultData registers the Exit and Error triggers that both paths depend
 * on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete()]
	public class CharacterControllerSendMessageDo : LogicBlock
	{
		/// <summary>
		/// The component whose own game object receives the message; unlike BroadcastMessage,
		/// SendMessage does not reach its children.
		/// </summary>
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.DataIn, typeof(System.Object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.DataOut, typeof(System.Object), Name="value")]
		public Variable valueOut;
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
			// The as-cast gives null for a null or wrong-typed input, and Unity's == also reports
			// a destroyed component as null, so all three take the Error path.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// SendMessage calls the named method on every MonoBehaviour on this game object. The
			// SendMessageOptions unboxing throws if optionsIn is empty or holds another type,
			// while a null name or value passes through the reference casts.
			characterController.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// These echoes run only after the call returns; if a cast or the call throws, the
			// outputs keep their earlier values and no trigger fires.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result carries the same controller instance, not anything returned by the message.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete()]
	public class CharacterControllerSendMessageDo1 : LogicBlock
	{
		public Variable CharacterControllerIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.DataIn, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.DataOut, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.DataIn, typeof(System.Object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.DataOut, typeof(System.Object), Name="value")]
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
			// This overload passes a value but no SendMessageOptions, so Unity applies its own
			// default for the receiver requirement.
			characterController.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result carries the same controller instance, not anything returned by the message.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete()]
	public class CharacterControllerSendMessageDo2 : LogicBlock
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
			// The same resolution as the first block, so a null, wrong-typed or destroyed instance
			// fires Error.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the method name is sent, so receivers get no argument. A null methodNameIn
			// becomes a null string here without throwing.
			characterController.SendMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result carries the same controller instance, not anything returned by the message.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
	
	
	[VisualLogicBlock("SendMessage", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Do")]
	[VisualLogicBlockDescription(@"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete()]
	public class CharacterControllerSendMessageDo3 : LogicBlock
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
			// The same resolution as the first block: a null, wrong-typed or destroyed instance
			// writes errorMessage and fires Error.
			if (characterController == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Passes options without a value. Unboxing optionsIn throws if that port is empty or
			// holds another type, before SendMessage runs.
			characterController.SendMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result carries the same controller instance, not anything returned by the message.
			result.Value = characterController;
			
			ActivateTrigger();
		}
	}
}
