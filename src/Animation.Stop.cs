/*
 * Stops one named clip on an Animation. A null or non-Animation input sets errorMessage and fires
 * "Error". Otherwise Stop runs with nameIn, the name is echoed to nameOut, the instance goes to
 * result and the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("Stop", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Stop()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class AnimationStopDo1 : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "name")]
		public Variable nameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
            var AnimationInObj = (AnimationIn.Value as Animation);
            if(AnimationInObj == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// nameIn is cast as a reference, so a null name passes to Stop unchanged. A non-string
			// value throws InvalidCastException before any output is written.
			AnimationInObj.Stop((String)nameIn.Value);
			nameOut.Value = nameIn.Value;
            result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
	}
}
