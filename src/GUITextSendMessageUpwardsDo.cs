using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block for SendMessageUpwards with a value and options. The message goes to this
		/// object and then to each of its parents.
		/// </summary>
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
		[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		public class GUITextSendMessageUpwardsDo : LogicBlock
		{
			/// <summary>
			/// Input Trigger
			/// </summary>
			public Variable GUITextIn;

			/// <summary>
			/// Error output
			/// </summary>
			[Parameter (VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			/// <summary>
			/// The method name (string)
			/// </summary>
			[Parameter (VariableType.In, typeof(string), Name="methodName")]
			public Variable methodNameIn;

			/// <summary>
			/// The method name (string)
			/// </summary>
			[Parameter (VariableType.Out, typeof(string), Name="methodName")]
			public Variable methodNameOut;

			/// <summary>
			/// The value parameter of the method to be invoked.
			/// </summary>
			[Parameter (VariableType.In, typeof(object), Name="value")]
			public Variable valueIn;

			/// <summary>
			/// The value parameter of the method to be invoked.
			/// </summary>
			[Parameter (VariableType.Out, typeof(object), Name="value")]
			public Variable valueOut;

			/// <summary>
			/// Determines if an error should be logged if the message is not handled.
			/// </summary>
			[Parameter (VariableType.In, typeof(SendMessageOptions), Name="options")]
			public Variable
				optionsIn;

			/// <summary>
			/// Determines if an error should be logged if the message is not handled.
			/// </summary>
			[Parameter (VariableType.Out, typeof(SendMessageOptions), Name="options")]
			public Variable optionsOut;

			/// <summary>
			/// Set to the instance after sending, so the GUIText stays available downstream.
			/// </summary>
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the Exit and Error triggers used by the entry method.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// A missing, wrong-typed or destroyed instance becomes null and is routed to Error
				// before any message is sent.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value as System.Object, (UnityEngine.SendMessageOptions)optionsIn.Value);
				
				// Every input is passed through only after the message has been sent without an
				// exception.
				methodNameOut.Value = methodNameIn.Value;
				
				valueOut.Value = valueIn.Value;
				
				optionsOut.Value = optionsIn.Value;
				
				// Hands the same GUIText onward so later nodes can chain further calls on it.
				result.Value = instance;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
