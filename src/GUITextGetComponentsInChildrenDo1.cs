/*
 * Wraps GUIText.GetComponentsInChildren with a component type and an includeInactive flag as a
 * visual logic block. In() reads the GUIText from GUITextIn. If that value is missing, it writes a
 * message to errorMessage and fires "Error". Otherwise it stores the returned Component array in
 * result, copies both inputs to their matching outputs, and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponentsInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
		[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		public class GUITextGetComponentsInChildrenDo1 : LogicBlock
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
			[Parameter (VariableType.In, typeof(Type), Name="t")]
			public Variable tIn;

			/// <summary>
			/// Generic paramenter.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Type), Name="t")]
			public Variable tOut;

			/// <summary>
			/// In() unboxes this value with a (bool) cast, so it must hold a boolean; a null or
			/// non-boolean value throws at that cast.
			/// </summary>
			[Parameter (VariableType.In, typeof(Boolean), Name="includeInactive")]
			public Variable includeInactiveIn;

			[Parameter (VariableType.Out, typeof(Boolean), Name="includeInactive")]
			public Variable includeInactiveOut;

			/// <summary>
			/// Returns all components of Type t in the GameObject.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Component[]), Name="result")]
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
				
				// The `as` cast also yields null when GUITextIn holds something other than a
				// GUIText, so both cases take this error path.
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
				
				// Outputs are copied only after the call returns, so on the error path tOut and
				// includeInactiveOut keep whatever they held before.
				tOut.Value = tIn.Value;
				
				includeInactiveOut.Value = includeInactiveIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
