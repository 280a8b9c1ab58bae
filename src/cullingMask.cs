/*
 * Get and set blocks for a Light's cullingMask, the 32-bit layer mask choosing which layers the
 * light affects. The getter copies the mask into cullingmaskOut; the setter writes cullingMaskIn
 * onto the Light and forwards that Light through LightOut. In both, a missing or non-Light input
 * sets errorMessage and fires Error without reading or writing the mask.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return cullingMask (Int32) property of Light
	///</summary>
	[VisualLogicBlock("cullingMask", "UnityEngine/Light", ParentName = "Light Get")]
	[VisualLogicBlockDescription("Return cullingMask (Int32) property of Light")]
	public class LightcullingMaskGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(int), Name="cullingMask")]
		public Obvobex.Elrivik.Runtime.Variable cullingmaskOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			// Bit n of the mask stands for layer n; for example 257 is 1 + 256, so layers 0 and 8
			// are affected, and -1 sets every bit.
			cullingmaskOut.Value = ((UnityEngine.Light)LightIn.Value).cullingMask;

			ActivateTrigger();
		}
	}

	///<summary>
	///Sets cullingMask (Int32) property of Light
	///</summary>
	[VisualLogicBlock("cullingMask", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets cullingMask (Int32) property of Light")]
	public class LightcullingMaskSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Input, typeof(int), Name="cullingMask")]
		public Obvobex.Elrivik.Runtime.Variable cullingMaskIn;
		public Obvobex.Elrivik.Runtime.Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			((UnityEngine.Light)LightIn.Value).cullingMask = (int)cullingMaskIn.Value;
			LightOut.Value = (UnityEngine.Light)LightIn.Value;

			ActivateTrigger();
		}
	}
}
