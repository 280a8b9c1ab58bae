using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block returning every component of type t on this object and its children. This
		/// overload has no includeInactive flag.
		/// </summary>
		[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.GetComponentsInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
		public class GUITextGetComponentsInChildrenDo : LogicBlock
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
			/// Returns all components of Type t in the GameObject.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Component[]), Name="result")]
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// Registers the two output triggers. Without the Error trigger, an early return
				// would leave the graph with nothing to follow.
				RegisterOutputTrigger ("Exit");
				RegisterOutputTrigger ("Error");
			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// A value that is not a GUIText is treated the same as no value at all.
				UnityEngine.GUIText instance = GUITextIn.Value as UnityEngine.GUIText;
				
				if (instance == null)
				{
					errorMessage.Value = "GUIText Instance is NULL";
					ActivateTrigger ("Error");
					return;
				}
				
				// Processing parameters
				result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);
				
				// t is echoed only after the search succeeds, so downstream nodes see the same
				// type that produced the result.
				tOut.Value = tIn.Value;
		
				// Execution
				ActivateTrigger ();
			}	
		}
}
