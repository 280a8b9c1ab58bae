/*
 * Reads the Transform that a LightProbeGroup inherits as a component and returns it through an out
 * parameter, using the same null check and Error path as the other LightProbeGroup blocks. The
 * class carries System.Obsolete, so code that refers to it compiles with a warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Return transform (Transform) property of LightProbeGroup")]
	[VisualLogicBlock("transform", 		"UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Get")]
			[System.Obsolete]
		public class LightProbeGrouptransformGet : LogicBlock
		{  
		
			[Input("Instance")]
			public Variable LightProbeGroupIn;
			
			[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name="transform")]
			public Variable transformOut;
			
			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;
			
			public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
	
			[EntryTrigger]
			public void In()
			{
				bool TrueORFalse = true;
				UnityEngine.LightProbeGroup instance = LightProbeGroupIn.Value as UnityEngine.LightProbeGroup;
				// check mirrors instance != null, and a wrong-typed input counts as null because
				// the as cast fails.
				bool check = (instance != null) ? TrueORFalse : !TrueORFalse;
				
				if(check)
				{
						transformOut.Value = instance.transform;
						ActivateTrigger();
						return;
				}
				
				errorMessage.Value 		= "LightProbeGroup is NULL";
				ActivateTrigger("Error");
			}
		}
}
