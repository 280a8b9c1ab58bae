using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets **wrapMode** (TextureWrapMode) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture2D")]
	[VisualLogicBlock("wrapMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
	public class Texture2DwrapModeSet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;

		/// <summary>
		/// TextureWrapMode, the new value to be assigned to property wrapMode of Texture2D
		/// </summary>
		public Variable wrapModeIn;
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
			// These names must match the literal "Error" passed to ActivateTrigger in In().
			// Renaming only one of them cuts off the error output.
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
				// The message is set before Error fires. The return keeps Exit from also firing,
				// and Texture2DOut keeps its earlier value.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// The unboxing cast needs wrapModeIn to hold a TextureWrapMode. A null value
				// throws here, before Texture2DOut is written or any trigger fires.
				input1.wrapMode = (TextureWrapMode)wrapModeIn.Value;
				// The output is the same instance that was just changed. It is assigned only after
				// the set succeeds.
				Texture2DOut.Value = input1;
				ActivateTrigger();
			}
		}
	}
}
