using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block for SendMessage, which calls the named method on components of this
		/// object only, not on its parents. It takes a value and options.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute (@"GUIText.SendMessage()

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
		[VisualLogicBlock ("SendMessage", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		public class GUITextSendMessageDo : LogicBlock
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
			public Variable optionsIn;

			/// <summary>
			/// Determines if an error should be logged if the message is not handled.
			/// </summary>
			[Parameter (VariableType.Out, typeof(SendMessageOptions), Name="options")]
			public Variable optionsOut;

			/// <summary>
			/// Receives the instance once the message has been sent, so the target can be chained
			/// to later nodes.
			/// </summary>
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the Exit and Error triggers, keeping success and failure as separate
				// paths in the graph.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// A missing, destroyed or wrong-typed GUIText becomes null here, and nothing is
				// sent to it.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				instance.SendMessage((string)methodNameIn.Value, valueIn.Value as System.Object, (UnityEngine.SendMessageOptions)optionsIn.Value);
				
				// All three inputs are passed through after the send, in the same order as the
				// call's arguments.
				methodNameOut.Value = methodNameIn.Value;
				
				valueOut.Value = valueIn.Value;
				
				optionsOut.Value = optionsIn.Value;
				
				// Outputs the target itself rather than any return value from the message.
				result.Value = instance;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
