using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Obsolete block that branches on a tag comparison. It registers TRUE and FALSE instead of
		/// Exit and Error.
		/// </summary>
		[ObsoleteAttribute]
		[VisualLogicBlockDescriptionAttribute (@"GUIText.CompareTag()

Input parameters:
 - GUIText Instance (GUIText)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
		[VisualLogicBlock ("CompareTag", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Do")]
		public class GUITextCompareTagDo : LogicBlock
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
			/// Tag to compare.
			/// </summary>
			[Parameter (VariableType.In, typeof(string), Name="tag")]
			public Variable tagIn;

			/// <summary>
			/// Tag to compare.
			/// </summary>
			[Parameter (VariableType.Out, typeof(string), Name="tag")]
			public Variable tagOut;

			/// <summary>
			/// true if the game objects tag matches the supplied tag.
			/// </summary>
			[Parameter (VariableType.Out, typeof(Boolean), Name="result")]
			public Variable result;

			
			/// <summary>
			/// Initialize triggers
			/// </summary>
			public override void OnInitializeDefaultData()
			{
				// TRUE and FALSE replace the usual Exit and Error triggers, so this block has no
				// error branch.
				RegisterOutputTrigger ("TRUE");
				RegisterOutputTrigger ("FALSE");

			}
			
			
			/// <summary>
			/// Input Trigger Entry Point
			/// </summary>
			[EntryTrigger]
			public void In()
			{
				// This uses a direct cast, not "as", so a value that is not a GUIText throws here
				// instead of reporting an error.
				UnityEngine.GUIText instance = (UnityEngine.GUIText)GUITextIn.Value;
				
				result.Value = instance.CompareTag((string)tagIn.Value);
				
				// The tag is echoed before branching, so both branches see it.
				tagOut.Value = tagIn.Value;
					
				// Execution
				if((bool)result.Value) ActivateTrigger (); else ActivateTrigger ("FALSE");
			}	

		}
}
