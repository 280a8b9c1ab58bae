/*
 * Calls ParticleRenderer.Render with an int material argument from a logic graph. In casts
 * ParticleRendererIn to a ParticleRenderer. If the cast fails, it sets errorMessage and fires
 * Error. Otherwise it calls Render, copies materialIn to materialOut, stores the renderer itself
 * in result and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Render", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription("ParticleRenderer.Render()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")]
    public class ParticleRendererRenderDo : LogicBlock
    {
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Read through an (int) cast in In, so it needs to hold an int value.
        /// </summary>
        [Parameter((int) VariableType.IN, typeof(int), Name = "material")]
		public Variable materialIn;
        [Parameter((int) VariableType.OUT, typeof(int), Name = "material")]
		public Variable materialOut;

		/// <summary>
		/// Carries no Parameter attribute; after a successful call it holds the ParticleRenderer
		/// that Render ran on.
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
                return;
            }

            // ParticleRenderer Render
            
		_valuecast__.Render((int) materialIn.Value);


            // Assign values to output parameters

			materialOut.Value = materialIn.Value;

			// Handing back the same renderer lets later blocks keep working on it without rewiring
			// ParticleRendererIn.
			result.Value = _valuecast__;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
