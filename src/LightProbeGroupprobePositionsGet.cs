/*
 * Reads the probePositions array of a LightProbeGroup in a visual logic graph. In casts the
 * Instance input and, if that works, writes the array to the probePositions output and makes the
 * parameterless trigger call. When the cast gives null, it sets an error message and fires "Error"
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("probePositions", 		"UnityEngine/LightProbeGroup", ParentName="LightProbeGroup Get")]
	[VisualLogicBlockDescription("Return probePositions (Vector3[]) property of LightProbeGroup")]
		public class LightProbeGroupprobePositionsGet : LogicBlock
		{  
		
			[Input("Instance")]
			public Variable LightProbeGroupIn;
			
			[Output("probePositions")]
			public Variable probepositionsOut;
			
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
				// Any value that is not a LightProbeGroup also casts to null here, so it takes the
				// same error path as a missing instance.
				bool check = (instance != null) ? TrueORFalse : !TrueORFalse;
				
				if(check)
				{
						probepositionsOut.Value = instance.probePositions;
						ActivateTrigger();
						return;
				}
				
				errorMessage.Value 		= "LightProbeGroup is NULL";
				ActivateTrigger("Error");
			}
		}
}
