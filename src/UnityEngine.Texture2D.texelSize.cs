using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return **texelSize** (Vector2) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture2D")]
	[VisualLogicBlock ("texelSize", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	public class Texture2DtexelSizeGet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// Vector2, the variable containing the value of property texelSize of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable texelsizeOut;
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
			// output stays silent.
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
			// Because of UnityEngine.Object's == overload, a destroyed texture also compares equal
			// to null.
			var result = (input1 != null);
			if (!result) 
			{
				// The message is set before Error fires. texelsizeOut keeps its previous value.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// texelSize is (1/width, 1/height). For example, a 256x128 texture gives
				// (0.00390625, 0.0078125).
				texelsizeOut.Value = input1.texelSize;
				ActivateTrigger();
			}
		}
	}
}
