using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return **hideFlags** (HideFlags) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Texture2D")]
	[VisualLogicBlock ("hideFlags", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	[Obsolete]
	public class Texture2DhideFlagsGet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// HideFlags, the variable containing the value of property hideFlags of Texture2D
		/// </summary>
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		#pragma warning disable 0169, 0414
		public Variable hideflagsOut;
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
			// "Error" must match the literal used by ActivateTrigger in In(). Renaming only one
			// breaks the error output.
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
			// An empty input or a value that is not a Texture2D becomes null through as and goes
			// to Error.
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			// UnityEngine.Object's == overload also treats a destroyed texture as null.
			var result = (input1 != null);
			if (!result) 
			{
				// The message is set before Error fires. hideflagsOut keeps its earlier value.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// HideFlags is a flags enum, so the value can combine several bits, for example
				// HideAndDontSave. Test single flags with & rather than ==.
				hideflagsOut.Value = input1.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
