using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets **name** (String) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Sets name (String) property of Texture2D")]
	[VisualLogicBlock("name", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
	[Obsolete]
	public class Texture2DnameSet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// String, the new value to be assigned to property name of Texture2D
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name = "name")]
		#pragma warning disable 0169, 0414
		public Variable nameIn;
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
				// The message is set before Error fires. The return keeps Exit from firing, and
				// Texture2DOut is not written.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// The string cast lets a null value through as null. Any other non-string value,
				// such as a boxed number, throws InvalidCastException before Texture2DOut is set.
				input1.name = (string)nameIn.Value;
				// This is the same instance that was renamed, written only after the rename
				// succeeds.
				Texture2DOut.Value = input1;
				ActivateTrigger();
			}
		}
	}
}
