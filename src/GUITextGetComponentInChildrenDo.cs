using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block for GetComponentInChildren, which searches this object and its children
		/// for the first component of type t.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponentInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
		[VisualLogicBlock ("GetComponentInChildren", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		public class GUITextGetComponentInChildrenDo : LogicBlock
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
			/// Returns the component of Type t if the game object has one attached, null if it doesn't.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Component), Name="result")]
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the Exit and Error triggers so the normal path and the failure path
				// can be wired separately.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// "as" turns a wrong-typed or missing input into null instead of throwing, so the
				// check below covers both cases.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponentInChildren((System.Type)tIn.Value);
				
				// The output t is only set on success. On the Error path it keeps whatever value
				// it had before.
				tOut.Value = tIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
