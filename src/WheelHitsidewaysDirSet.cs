/*
 * Copies the WheelHit from WheelHitIn, sets its sidewaysDir to the Vector3 in sidewaysDirIn and
 * publishes the edited copy on WheelHitOut, then fires the no-argument trigger and the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("sidewaysDir", "UnityEngine/WheelHit", ParentName="WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sidewaysDir (Vector3) property of WheelHit")]
	
	public class WheelHitsidewaysDirSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysDirIn;
		public Variable WheelHitOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// WheelHit is a struct, so this local is a copy and the value in WheelHitIn stays
			// unchanged.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			// Both unboxes throw on null or a wrong type, and in that case WheelHitOut is left as
			// it was.
			varInstance.sidewaysDir = (Vector3)sidewaysDirIn.Value;

			//	assign the new (modified) struct to the out variable
			WheelHitOut.Value = varInstance;
	
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
