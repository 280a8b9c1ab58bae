using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block that exposes GetComponent by Type on a GUIText. It copies its type input
		/// to a matching output so later nodes can reuse it.
		/// </summary>
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponent()

Input parameters:
 - GUIText Instance (GUIText)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
		[VisualLogicBlock ("GetComponent", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		public class GUITextGetComponentDo : LogicBlock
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
			[Parameter (VariableType.In, typeof(Type), Name="type")]
			public Variable typeIn;

			/// <summary>
			/// Name of the type of component to retrieve. ie. `Renderer`, `Collider`, etc.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Type), Name="type")]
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
				// Both triggers are registered so a graph can wire the normal path and the failure
				// path separately.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// "as" gives null for a missing input and also for a value of another type, so
				// both cases take the Error path instead of throwing.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				// Unity's overloaded equality also treats a destroyed GUIText as null here.
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponent((System.Type)typeIn.Value);
				
				// The input is passed through only after the lookup has run, so it is not set when
				// the Error path returns early.
				typeOut.Value = typeIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
