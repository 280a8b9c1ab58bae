using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return **wrapMode** (TextureWrapMode) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture2D")]
	[VisualLogicBlock ("wrapMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	public class Texture2DwrapModeGet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// TextureWrapMode, the variable containing the value of property wrapMode of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable wrapmodeOut;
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
			// "Exit" and "Error" must stay spelled exactly as here, because In() fires the error
			// output by the literal string "Error".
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
			// If the input holds no value or holds something other than a Texture2D, the as cast
			// gives null, so it goes down the Error path.
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			// Texture2D uses UnityEngine.Object's == overload, so a destroyed texture also counts
			// as null and takes the Error path.
			var result = (input1 != null);
			if (!result) 
			{
				// The message is written before Error fires so blocks on that output read it.
				// wrapmodeOut keeps whatever it held before.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				wrapmodeOut.Value = input1.wrapMode;
				ActivateTrigger();
			}
		}
	}
}
