/*
 * Wraps the one-argument GUIText.SendMessageUpwards as a visual logic block. In() checks the
 * instance and sends the message. It then echoes methodName and stores the instance in result
 * before calling ActivateTrigger with no name. A missing instance instead sets errorMessage and
 * fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[ObsoleteAttribute]
		[VisualLogicBlock ("SendMessageUpwards", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
		public class GUITextSendMessageUpwardsDo2 : LogicBlock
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
			/// Unlike the other fields, this one has no Parameter attribute. Because
			/// SendMessageUpwards returns nothing, In() puts the GUIText instance itself here.
			/// </summary>
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				// A null value and a value of any other type both end up here, because the `as`
				// cast returns null for either.
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				instance.SendMessageUpwards((string)methodNameIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				
				result.Value = instance;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
