/*
 * Writes a new distortion level onto an AudioDistortionFilter, then passes the same component on
 * through AudioDistortionFilterOut so later blocks can keep working with it. A null, destroyed or
 * non-filter input fills the error message and fires Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("distortionLevel", "UnityEngine/AudioDistortionFilter", ParentName = "AudioDistortionFilter Set")]
	[VisualLogicBlockDescription("Sets distortionLevel (Single) property of AudioDistortionFilter")]
	public class AudioDistortionFilterdistortionLevelSet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;

		public Variable distortionLevelIn;

		public Variable AudioDistortionFilterOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter gameFilter = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if(gameFilter == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This is an unboxing cast, so the input must hold a boxed float. A boxed double or
			// int throws InvalidCastException here, after the null check, and then no output is
			// set and no trigger fires.
			gameFilter.distortionLevel = (float)distortionLevelIn.Value;
			AudioDistortionFilterOut.Value = gameFilter;
			ActivateTrigger();
		}
	}
}
