/*
 * Wraps ParticleRenderer.GetComponent(Type) as a visual logic block. On entry, In reads the
 * renderer from ParticleRendererIn. If that value is missing or is not a ParticleRenderer, In
 * writes an error text and fires the Error trigger. Otherwise it stores the component found for
 * the requested type in result, copies the type to typeOut and fires the default output trigger.
 * OnInitializeDefaultData registers the two output triggers, Exit and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("ParticleRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [Obsolete]
    public class ParticleRendererGetComponentDo : LogicBlock
    {
		/// <summary>
		/// Read with an as cast, so a null value, a value of another type and a destroyed Unity
		/// object all take the Error path.
		/// </summary>
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        [Parameter((int) VariableType.IN, typeof(Type), Name = "type")]
		public Variable typeIn;
        /// <summary>
        /// Copy of typeIn, written only on success; on the Error path it keeps whatever it held
        /// before.
        /// </summary>
        [Parameter((int) VariableType.OUT, typeof(Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Holds the component, or null when GetComponent finds none of that type on the renderer's
		/// GameObject.
		/// </summary>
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
                return;
            }

            // ParticleRenderer GetComponent

            result.Value = _valuecast__.GetComponent((Type) typeIn.Value);

            // Assign values to output parameters

			typeOut.Value = typeIn.Value;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
