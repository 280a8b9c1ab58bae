using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//UnityEngine.Texture2D.GetPixel()
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D.GetPixel()<br/>
	/// <br/>
	/// Input parameters:<br/>
	///  - Texture2D Instance (Texture2D)<br/>
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	///  - result (Color)<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.GetPixel()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - result (Color)\r\n")]
	[VisualLogicBlock ("GetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DGetPixelDo : LogicBlock
	{
		#pragma warning disable 0169, 0414
		/// <summary>
		/// Texture2D, Texture2D Instance (Texture2D)
		/// </summary>
		public Variable Texture2DIn;
		
		/// <summary>
		/// This is shown as "Error Message" and written only when the texture input is null.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Int32, x (Int32)
		/// </summary>
		public Variable xIn;
		/// <summary>
		/// The echo outputs are written only after GetPixel returns. On Error they keep their
		/// previous values.
		/// </summary>
		public Variable xOut;
		
		/// <summary>
		/// Int32, y (Int32)
		/// </summary>
		public Variable yIn;
		public Variable yOut;
		
		/// <summary>
		/// Color, Output parameter of function **GetPixel()**
		/// </summary>
		public Variable result;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// block's initialization function (do not call directly)
		/// override of LogicBlock
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// "Error" must match the literal used with ActivateTrigger in In(), or the error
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
			var texture2dInput = Texture2DIn.Value as UnityEngine.Texture2D;
			if (texture2dInput == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Coordinates outside the texture are clamped or repeated according to wrapMode. With
			// Repeat on a 64-wide texture, x = 70 reads x = 6. The texture must be readable.
			result.Value = texture2dInput.GetPixel ((int)xIn.Value, (int)yIn.Value);
			// The echoes are written after result, so they stay unchanged if GetPixel throws.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			ActivateTrigger();
		}
	}
}
