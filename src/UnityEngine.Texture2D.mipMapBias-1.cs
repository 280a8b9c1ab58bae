using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets **mipMapBias** (Single) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture2D")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
	public class Texture2DmipMapBiasSet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;

		/// <summary>
		/// Single, the new value to be assigned to property mipMapBias of Texture2D
		/// </summary>
		public Variable mipMapBiasIn;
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
			// "Error" must match the literal used with ActivateTrigger in In(). Renaming only one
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
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			var result = (input1 != null);
			if (!result) 
			{
				// The message is set before Error fires. The return keeps Exit from firing and
				// leaves Texture2DOut untouched.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// Unboxing to float needs a boxed Single. A boxed Double such as 1.0 or an Int32
				// such as 1 throws InvalidCastException instead of converting, and then no trigger
				// fires.
				input1.mipMapBias = (float)mipMapBiasIn.Value;
				// This is the same instance that was changed. It is written only after the
				// assignment above succeeds.
				Texture2DOut.Value = input1;
				ActivateTrigger();
			}
		}
	}
}
