/*
 * Obsolete block that copies the AudioSource returned by a Light's inherited audio property into
 * an output variable, following the same check-then-read flow as the other Light getters.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return audio (AudioSource) property of Light
	///</summary>
	[VisualLogicBlock("audio", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Light")]
	[System.Obsolete]
	public class LightaudioGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name="audio")]
		public Obvobex.Elrivik.Runtime.Variable audioOut;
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

				// Returning right after the Error trigger leaves audioOut holding whatever it held
				// before, so downstream blocks should not read it on this path.
				ActivateTrigger("Error");
				return;
			}
			audioOut.Value = ((UnityEngine.Light)LightIn.Value).audio;

			ActivateTrigger();
		}
	}
}
