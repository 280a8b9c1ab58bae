using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return **mipMapBias** (Single) property of Texture2D
	/// </summary>
	[VisualLogicBlockDescription("Return mipMapBias (Single) property of Texture2D")]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
	public class Texture2DmipMapBiasGet : LogicBlock
	{
		/// <summary>
		/// Texture2D, the variable containing the instance of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable Texture2DIn;
		#pragma warning restore 0169, 0414
		
		/// <summary>
		/// Single, the variable containing the value of property mipMapBias of Texture2D
		/// </summary>
		#pragma warning disable 0169, 0414
		public Variable mipmapbiasOut;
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
			// "Error" here must match the literal passed to ActivateTrigger in In(), or the error
			// output never fires.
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
			// The as cast turns an empty input or a non-Texture2D value into null, which sends it
			// to the Error path.
			var input1 = Texture2DIn.Value as UnityEngine.Texture2D;
			// UnityEngine.Object's == overload also makes a destroyed texture compare equal to
			// null.
			var result = (input1 != null);
			if (!result) 
			{
				// The message is written before Error fires. mipmapbiasOut is left unchanged.
				errorMessage.Value = "Texture2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (result == returnBoolValue)
			{
				// A negative bias picks sharper mip levels and a positive bias picks blurrier
				// ones. 0 means no bias.
				mipmapbiasOut.Value = input1.mipMapBias;
				ActivateTrigger();
			}
		}
	}
}
