using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return **name** (String) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of Texture2D")]
	[VisualLogicBlock ("name", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	[Obsolete]
	public class Texture2DnameGet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// String, the variable containing the value of property name of Texture2D
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
		#pragma warning disable 0169, 0414
		public Variable nameOut;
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
			// The as cast makes an empty input or a non-Texture2D value null, so it goes to Error.
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			// UnityEngine.Object's == overload makes a destroyed texture count as null here too.
			var result = (input1 != null);
			if (!result) 
			{
				// The message is written before Error fires. nameOut keeps its previous value.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// Strings are immutable, so renaming the texture later does not change this output
				// until the block runs again.
				nameOut.Value = input1.name;
				ActivateTrigger();
			}
		}
	}
}
