using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block that returns all components of the given type on this object only,
		/// without searching its children.
		/// </summary>
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponents()

Input parameters:
 - GUIText Instance (GUIText)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
		[VisualLogicBlock ("GetComponents", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		public class GUITextGetComponentsDo : LogicBlock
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
			/// Generic paramenter.
			/// </summary>
			[Parameter (VariableType.In, typeof(Type), Name="type")]
			public Variable typeIn;

			/// <summary>
			/// Generic paramenter.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Type), Name="type")]
			public Variable typeOut;

			/// <summary>
			/// Returns the components of Type type if the game object has them attached.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Component[]), Name="result")]
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the two triggers that the entry method uses for success and for
				// failure.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// "as" avoids a cast exception, so a missing or mismatched input takes the Error
				// path instead.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponents((System.Type)typeIn.Value);
				
				// The type output is set only when the lookup ran. The Error path leaves it
				// untouched.
				typeOut.Value = typeIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
