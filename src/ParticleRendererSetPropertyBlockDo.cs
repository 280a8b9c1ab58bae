/*
 * Applies a MaterialPropertyBlock to a ParticleRenderer from a logic graph. In casts
 * ParticleRendererIn. When that yields no renderer, it writes errorMessage and fires Error.
 * Otherwise it calls SetPropertyBlock with propertiesIn, passes the block through to
 * propertiesOut, puts the renderer in result and fires the default output trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("ParticleRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererSetPropertyBlockDo : LogicBlock
    {
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Cast to MaterialPropertyBlock in In; SetPropertyBlock applies the block's values to the
        /// renderer.
        /// </summary>
        [Parameter((int) VariableType.IN, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;
        [Parameter((int) VariableType.OUT, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;

		/// <summary>
		/// Has no Parameter attribute; it is set to the renderer only after SetPropertyBlock
		/// returns.
		/// </summary>
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Create a reference of ParticleRenderer instance casted to ParticleRenderer
            var _valuecast__ = ParticleRendererIn.Value as ParticleRenderer;

            // Check if ParticleRenderer instance is null
            if (_valuecast__ == null)
            {
                // Assign values to output parameters

				errorMessage.Value = "ParticleRenderer Instance is NULL";

                // Activate Error Output Trigger
                ActivateTrigger("Error");
                // The early return keeps SetPropertyBlock from running on a missing renderer and
                // leaves the outputs unchanged.
                return;
            }

            // ParticleRenderer SetPropertyBlock
            
		_valuecast__.SetPropertyBlock((MaterialPropertyBlock) propertiesIn.Value);


            // Assign values to output parameters

			propertiesOut.Value = propertiesIn.Value;

			result.Value = _valuecast__;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
