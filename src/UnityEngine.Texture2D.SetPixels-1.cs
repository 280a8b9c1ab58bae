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
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	///  - blockWidth (Int32)<br/>
	///  - blockHeight (Int32)<br/>
	///  - colors (Color[])<br/>
	///  - miplevel (Int32)<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - x (Int32)<br/>
	///  - y (Int32)<br/>
	///  - blockWidth (Int32)<br/>
	///  - blockHeight (Int32)<br/>
	///  - colors (Color[])<br/>
	///  - miplevel (Int32)<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - blockWidth (Int32)\r\n - blockHeight (Int32)\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n")]
	[VisualLogicBlock ("SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DSetPixelsDo2 : LogicBlock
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
		/// All echo outputs in this block are written only after SetPixels returns, so a throw
		/// leaves every one of them unchanged.
		/// </summary>
		public Variable xOut;
		
		/// <summary>
		/// Int32, y (Int32)
		/// </summary>
		public Variable yIn;
		public Variable yOut;
		
		/// <summary>
		/// Int32, blockWidth (Int32)
		/// </summary>
		public Variable blockWidthIn;
		public Variable blockWidthOut;
		
		/// <summary>
		/// Int32, blockHeight (Int32)
		/// </summary>
		public Variable blockHeightIn;
		public Variable blockHeightOut;
		
		/// <summary>
		/// Color[], colors (Color[])
		/// </summary>
		[Parameter(VariableType.In, typeof(Color[]), Name = "colors")]
		public Variable colorsIn;
		
		[Parameter(VariableType.Out, typeof(Color[]), Name = "colors")]
		public Variable colorsOut;
		
		/// <summary>
		/// Int32, miplevel (Int32)
		/// </summary>
		public Variable miplevelIn;
		public Variable miplevelOut;
		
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
			// This writes a blockWidth by blockHeight rectangle whose lower-left corner is (x, y)
			// on the given mip level. colors must hold blockWidth*blockHeight entries, row by row
			// from the bottom, so an 8x4 block needs 32 colors and entry (i, j) sits at index j*8
			// + i. The texture must be readable, and Apply is needed before rendering shows the
			// change. If this throws, no output is written and neither trigger fires.
			texture2dInput.SetPixels ((int)xIn.Value, (int)yIn.Value, (int)blockWidthIn.Value, (int)blockHeightIn.Value, (Color[])colorsIn.Value, (int)miplevelIn.Value);
			// The echoes follow the call, so they reflect only writes that succeeded.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			blockWidthOut.Value = blockWidthIn.Value;
			blockHeightOut.Value = blockHeightIn.Value;
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			// SetPixels returns nothing, so result carries the texture instance.
			result.Value = texture2dInput;
			ActivateTrigger();
		}
	}
}
