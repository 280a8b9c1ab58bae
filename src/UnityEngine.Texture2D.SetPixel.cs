using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D.SetPixel()<br/>
	/// <br/>
	/// Input parameters:<br/>
	///  - Texture2D Instance (Texture2D)<br/>
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	///  - color (Color)<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	///  - color (Color)<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.SetPixel()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - color (Color)\r\n")]
	[VisualLogicBlock ("SetPixel", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DSetPixelDo : LogicBlock
	{
		#pragma warning disable 0169, 0414
		/// <summary>
		/// Texture2D, Texture2D Instance (Texture2D)
		/// </summary>
		public Variable Texture2DIn;
		
		/// <summary>
		/// This is shown in the editor as "Error Message". It is written only when the texture
		/// input is null.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Int32, x (Int32)
		/// </summary>
		public Variable xIn;
		/// <summary>
		/// Each Out mirrors its In, but is written only after SetPixel returns. On the Error path
		/// or a throw, they keep their old values.
		/// </summary>
		public Variable xOut;
		
		/// <summary>
		/// Int32, y (Int32)
		/// </summary>
		public Variable yIn;
		public Variable yOut;
		
		/// <summary>
		/// Color, color (Color)
		/// </summary>
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		
		/// <summary>
		/// (Void), Output parameter of function **SetPixel()**
		/// </summary>
		public Variable result;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// block's initialization function (do not call directly)
		/// override of LogicBlock
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// "Error" must match the literal passed to ActivateTrigger in In(). Renaming only one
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
			var texture2dInput = Texture2DIn.Value as UnityEngine.Texture2D;
			if (texture2dInput == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This changes only the CPU-side copy of the pixels. Apply must be called before the
			// change shows in rendering. A texture that is not readable throws here, and then no
			// output is written and no trigger fires.
			texture2dInput.SetPixel ((int)xIn.Value, (int)yIn.Value, (Color)colorIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			colorOut.Value = colorIn.Value;
			// SetPixel returns nothing, so result receives the texture instance itself.
			result.Value = texture2dInput;
			ActivateTrigger();
		}
	}
}
