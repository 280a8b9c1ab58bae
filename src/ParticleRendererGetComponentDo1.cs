/*
 * Wraps ParticleRenderer.GetComponent(string), which finds a component by its type name. In casts
 * ParticleRendererIn to a ParticleRenderer. If the cast fails, it writes an error text, fires
 * Error and stops. Otherwise it stores the found component in result, copies the name to typeOut
 * and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription("ParticleRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ParticleRendererGetComponentDo1 : LogicBlock
    {
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Expected to hold a string, since the (string) cast in In depends on it; a name that
        /// matches no component yields a null result.
        /// </summary>
        [Parameter((int) VariableType.IN, typeof(string), Name = "type")]
		public Variable typeIn;
        /// <summary>
        /// Copy of typeIn, set only when the lookup ran.
        /// </summary>
        [Parameter((int) VariableType.OUT, typeof(string), Name = "type")]
		public Variable typeOut;

		[Parameter((int) VariableType.OUT, typeof(Component), Name = "result")]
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
                // Leaving here skips the lookup, so result keeps its previous value after an
                // error.
                return;
            }

            // ParticleRenderer GetComponent

            result.Value = _valuecast__.GetComponent((string) typeIn.Value);

            // Assign values to output parameters

			typeOut.Value = typeIn.Value;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
