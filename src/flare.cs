/*
 * Get and set blocks for a Light's flare asset. LightflareGet copies the current Flare into
 * flareOut; LightflareSet casts flareIn to Flare, assigns it to the Light and then passes that
 * Light on through LightOut. Each block starts by testing LightIn and, when it holds no live
 * Light, sets errorMessage and fires Error without touching the flare.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return flare (Flare) property of Light
	///</summary>
	[VisualLogicBlock("flare", "UnityEngine/Light", ParentName = "Light Get")]
	[VisualLogicBlockDescription("Return flare (Flare) property of Light")]
	public class LightflareGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		public Obvobex.Elrivik.Runtime.Variable flareOut;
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
			// Null when the Light has no flare assigned; that still counts as success.
			flareOut.Value = ((UnityEngine.Light)LightIn.Value).flare;

			ActivateTrigger();
		}
	}

	///<summary>
	///Sets flare (Flare) property of Light
	///</summary>
	[VisualLogicBlock("flare", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets flare (Flare) property of Light")]
	public class LightflareSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		/// <summary>
		/// A null value casts to a null Flare and removes the flare from the Light; a value of
		/// another type throws at the cast instead of reaching Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable flareIn;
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
			((UnityEngine.Light)LightIn.Value).flare = (UnityEngine.Flare)flareIn.Value;
			LightOut.Value = (UnityEngine.Light)LightIn.Value;

			ActivateTrigger();
		}
	}
}
