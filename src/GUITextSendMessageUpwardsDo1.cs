using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete SendMessageUpwards overload with a value and no options input. Unity's default
		/// options apply to this call.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute (@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
		[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		public class GUITextSendMessageUpwardsDo1 : LogicBlock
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
			/// Receives the instance after the send, so the target can be passed to later nodes.
			/// </summary>
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers Exit for success and Error for a missing instance.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// "as" maps a missing or wrong-typed input to null, so the check below handles
				// both without throwing.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value as System.Object);
				
				// The method name and value are passed through only when the send was attempted.
				methodNameOut.Value = methodNameIn.Value;
				
				valueOut.Value = valueIn.Value;
				
				// Outputs the target GUIText itself, not a return value of the message.
				result.Value = instance;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
