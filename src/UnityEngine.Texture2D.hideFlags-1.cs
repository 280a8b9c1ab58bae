using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets **hideFlags** (HideFlags) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Texture2D")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
	[Obsolete]
	public class Texture2DhideFlagsSet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		/// <summary>
		/// HideFlags, the new value to be assigned to property hideFlags of Texture2D
		/// </summary>
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		#pragma warning disable 0169, 0414
		public Variable hideFlagsIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// Texture2D, returning the instance of Texture2D, same instance as the one on input
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DOut;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// String, error message
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		#pragma warning disable 0169, 0414
		public Variable errorMessage;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// block's initialization function (do not call directly)
		/// override of LogicBlock
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// "Error" must match the literal passed to ActivateTrigger in In(), or the error
			// output never fires.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// block's entry logic (function is called when entry tirgger is activated)
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			const bool returnBoolValue = true;
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			var result = (input1 != null);
			if (!result) 
			{
				// The message is set before Error fires. The return keeps Exit from firing and
				// leaves Texture2DOut unchanged.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// This replaces every flag at once. To add one flag, combine it with the current
				// value first, for example current | DontSave. A null input throws before any
				// output is written.
				input1.hideFlags = (HideFlags)hideFlagsIn.Value;
				// This is the same instance whose flags were just replaced.
				Texture2DOut.Value = input1;
				ActivateTrigger();
			}
		}
	}
}
