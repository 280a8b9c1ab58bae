/*
 * Assigns a Vector3 array to a LightProbeGroup's probePositions and hands the same instance to the
 * Instance output, so later blocks can keep using it. A null or non-LightProbeGroup input sets an
 * error message and fires "Error" without touching the positions.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("probePositions", 		"UnityEngine/LightProbeGroup", ParentName="LightProbeGroup Set")]
	[VisualLogicBlockDescription("Sets probePositions (Vector3[]) property of LightProbeGroup")]
		public class LightProbeGroupprobePositionsSet : LogicBlock
		{  
		
			[Input("Instance")]
			public Variable LightProbeGroupIn;
			
			[Input("probePositions")]
			public Variable probePositionsIn;
			
			[Output("Instance")]
			public Variable LightProbeGroupOut;
			//General Error Message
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
				bool check = (instance != null) ? TrueORFalse : !TrueORFalse;
				
				if(check)
				{
						// The direct cast throws when the input holds something other than a
						// Vector3 array, and that exception leaves In before either trigger fires.
						instance.probePositions =(UnityEngine.Vector3[])probePositionsIn.Value;
						LightProbeGroupOut.Value = instance;
						ActivateTrigger();
						return;
				}
				
				errorMessage.Value 		= "LightProbeGroup is NULL";
				ActivateTrigger("Error");
			}
		}
}
