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
	///  - miplevel (Int32)<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - colors (Color[])<br/>
	///  - miplevel (Int32)<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.SetPixels()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n\r\nOutput parameters:\r\n - colors (Color[])\r\n - miplevel (Int32)\r\n")]
	[VisualLogicBlock ("SetPixels", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DSetPixelsDo1 : LogicBlock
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
		/// The echo outputs are set only after SetPixels returns. On Error or a throw they keep
		/// their old values.
		/// </summary>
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
			// The array length must match the chosen mip level, whose size halves per level. A
			// 64x64 texture needs 4096 colors at level 0 and 32*32 = 1024 at level 1. The texture
			// must be readable, and Apply is needed before rendering shows the change.
			texture2dInput.SetPixels ((Color[])colorsIn.Value, (int)miplevelIn.Value);
			colorsOut.Value = colorsIn.Value;
			miplevelOut.Value = miplevelIn.Value;
			// SetPixels returns nothing, so result receives the texture instance.
			result.Value = texture2dInput;
			ActivateTrigger();
		}
	}
}
