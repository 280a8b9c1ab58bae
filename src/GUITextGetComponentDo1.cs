using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// String-named variant of GetComponent. The type is given by name rather than as a Type,
		/// so a misspelt name gives no component instead of a cast error.
		/// </summary>
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponent()

Input parameters:
 - GUIText Instance (GUIText)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
		[VisualLogicBlock ("GetComponent", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		public class GUITextGetComponentDo1 : LogicBlock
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
			/// Name of the type of component to retrieve. ie. `Renderer`, `Collider`, etc.
			/// </summary>
			[Parameter (VariableType.In, typeof(string), Name="type")]
			public Variable typeIn;

			/// <summary>
			/// Name of the type of component to retrieve. ie. `Renderer`, `Collider`, etc.
			/// </summary>
			[Parameter (VariableType.Out, typeof(string), Name="type")]
			public Variable typeOut;

			/// <summary>
			/// Reference to the component of type, if one is found attached to the game object.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Component), Name="result")]
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the same two triggers as the Type-based variant, so either block can
				// be wired the same way in a graph.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// A missing input, a value of another type or a destroyed GUIText all become null
				// here and take the Error path.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponent((string)typeIn.Value);
				
				// The name is passed through unchanged after the lookup, so the output matches
				// what was searched for.
				typeOut.Value = typeIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
