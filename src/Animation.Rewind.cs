/*
 * Rewinds a single named clip. In guards against a null or non-Animation input by writing a
 * message and firing "Error". Otherwise it calls Rewind with nameIn, copies the name to nameOut,
 * returns the instance in result and fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Animation.Rewind()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
    [VisualLogicBlock("Rewind", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationRewindDo : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "name")]
		public Variable nameOut;
		public Variable result;
		/// <summary>
		/// Registers both "Exit" and "Error". In fires "Error" by name, while its success path uses
		/// the parameterless ActivateTrigger.
		/// </summary>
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
			AnimationInObj.Rewind((String)nameIn.Value);
			nameOut.Value = nameIn.Value;
            result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
	}
}
