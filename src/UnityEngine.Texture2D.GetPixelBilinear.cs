using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//UnityEngine.Texture2D.GetPixelBilinear()
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D.GetPixelBilinear()<br/>
	/// <br/>
	/// Input parameters:<br/>
	///  - Texture2D Instance (Texture2D)<br/>
	///  - u (Single)<br/>
	///  - v (Single)<br/>
	/// <br/>
	/// Output parameters:<br/>
	///  - u (Single)<br/>
	///  - v (Single)<br/>
	///  - result (Color)<br/>
	/// 
	/// </summary>
	[VisualLogicBlockDescription ("Texture2D.GetPixelBilinear()\r\n\r\nInput parameters:\r\n - Texture2D Instance (Texture2D)\r\n - u (Single)\r\n - v (Single)\r\n\r\nOutput parameters:\r\n - u (Single)\r\n - v (Single)\r\n - result (Color)\r\n")]
	[VisualLogicBlock ("GetPixelBilinear", "UnityEngine/Texture2D", ParentName = "Texture2D Do")]
	public class Texture2DGetPixelBilinearDo : LogicBlock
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
		/// Single, u (Single)
		/// </summary>
		public Variable uIn;
		/// <summary>
		/// The Out values mirror the inputs, written only after a successful sample.
		/// </summary>
		public Variable uOut;
		
		/// <summary>
		/// Single, v (Single)
		/// </summary>
		public Variable vIn;
		public Variable vOut;
		
		/// <summary>
		/// Color, Output parameter of function **GetPixelBilinear()**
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
			// u and v are normalized, so 0 to 1 spans the whole texture whatever its size. u = 0.5
			// is halfway across, near x = 128 on a 256-wide texture. Values outside 0 to 1 follow
			// wrapMode, and the texture must be readable.
			result.Value = texture2dInput.GetPixelBilinear ((float)uIn.Value, (float)vIn.Value);
			// The echoes are written after result, so they stay unchanged if the sample throws.
			uOut.Value = uIn.Value;
			vOut.Value = vIn.Value;
			ActivateTrigger();
		}
	}
}
