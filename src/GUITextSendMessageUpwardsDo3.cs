using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete SendMessageUpwards overload with options and no value, so the receiving method
		/// gets no argument.
		/// </summary>
		[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		public class GUITextSendMessageUpwardsDo3 : LogicBlock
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
			/// Determines if an error should be logged if the message is not handled.
			/// </summary>
			[Parameter (VariableType.In, typeof(SendMessageOptions), Name="options")]
			public Variable
				optionsIn;

			/// <summary>
			/// Determines if an error should be logged if the message is not handled.
			/// </summary>
			[Parameter (VariableType.Out, typeof(SendMessageOptions), Name="options")]
			public Variable
				optionsOut;

			/// <summary>
			/// Set to the GUIText after the send, so the graph can keep working with the same
			/// target.
			/// </summary>
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the Exit and Error triggers that the entry method fires.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// Turns a missing or wrong-typed input into null so it is reported as an error
				// rather than thrown.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				instance.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
				
				// The outputs are set only after the send, so they stay unchanged on the Error
				// path.
				methodNameOut.Value = methodNameIn.Value;
				
				optionsOut.Value = optionsIn.Value;
				
				// Outputs the instance itself so later nodes do not need their own reference to
				// it.
				result.Value = instance;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
