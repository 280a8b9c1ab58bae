/*
 * Get and set blocks for a Light's renderMode, a LightRenderMode enum value. The getter reads it
 * into rendermodeOut, while the setter casts renderModeIn to LightRenderMode, assigns it and
 * forwards the same Light through LightOut. In both, an input that is not a live Light sets
 * errorMessage and fires the Error trigger, and the setter then leaves the Light unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return renderMode (LightRenderMode) property of Light
	///</summary>
	[VisualLogicBlock("renderMode", "UnityEngine/Light", ParentName = "Light Get")]
	[VisualLogicBlockDescription("Return renderMode (LightRenderMode) property of Light")]
	public class LightrenderModeGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		public Obvobex.Elrivik.Runtime.Variable rendermodeOut;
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
			rendermodeOut.Value = ((UnityEngine.Light)LightIn.Value).renderMode;

			ActivateTrigger();
		}
	}

	///<summary>
	///Sets renderMode (LightRenderMode) property of Light
	///</summary>
	[VisualLogicBlock("renderMode", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets renderMode (LightRenderMode) property of Light")]
	public class LightrenderModeSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		/// <summary>
		/// Converted with a direct enum cast when In runs; a null value throws there, after the
		/// Light check, so that failure skips both errorMessage and the Error trigger.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable renderModeIn;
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
			((UnityEngine.Light)LightIn.Value).renderMode = (UnityEngine.LightRenderMode)renderModeIn.Value;
			// Passing the Light on only after the assignment lets a following block read back the
			// new renderMode from LightOut.
			LightOut.Value = (UnityEngine.Light)LightIn.Value;

			ActivateTrigger();
		}
	}
}
