/*
 * Turns the renderer wired into the input on or off from the enabled input and passes the same
 * renderer on to the output. If the renderer input is missing, nothing is changed: the error
 * message is set and Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("enabled", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererenabledSet : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable ParticleSystemRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			bool success = true;

            UnityEngine.ParticleSystemRenderer objectRef = 
				ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool result = objectRef != null;
            if (result != success) 
			{
				errorMessage.Value = "ParticleSystemRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
            
            // The cast unboxes a bool, so a null or non-bool enabled input throws here instead of
            // reaching the Error trigger.
            objectRef.enabled = (bool)enabledIn.Value;
            ParticleSystemRendererOut.Value = objectRef;

			// Runs only when the property was written and the output set.
			ActivateTrigger();
        }
    }
}
