using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D.SetPixels()<br/>
	/// <br/>
	/// Input parameters:<br/>
	///  - Texture2D Instance (Texture2D)<br/>
	///  - colors (Color[])<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - colors (Color[])<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - colors (Color[])\r\n\r\nOutput parameters:\r\n - colors (Color[])\r\n")]
	[VisualLogicBlock ("SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DSetPixelsDo : LogicBlock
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
		/// Color[], colors (Color[])
		/// </summary>
		[Parameter(VariableType.In, typeof(Color[]), Name = "colors")]
		public Variable colorsIn;
		
		/// <summary>
		/// This shows under the same "colors" name as the input. It is written only after SetPixels
		/// returns.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Color[]), Name = "colors")]
		public Variable colorsOut;
		
		/// <summary>
		/// (Void), Output parameter of function **SetPixels()**
		/// </summary>
		public Variable result;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// block's initialization function (do not call directly)
		/// override of LogicBlock
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// "Error" must match the literal used by ActivateTrigger in In(), or the error output
			// never fires.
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
			// This overload writes mip level 0. The array length must equal width*height, for
			// example 4096 for 64x64, laid out left to right, bottom to top, so index = y*width +
			// x. The texture must be readable, and Apply is needed before rendering shows the
			// change.
			texture2dInput.SetPixels ((Color[])colorsIn.Value);
			colorsOut.Value = colorsIn.Value;
			// SetPixels returns nothing, so result carries the texture instance.
			result.Value = texture2dInput;
			ActivateTrigger();
		}
	}
}
