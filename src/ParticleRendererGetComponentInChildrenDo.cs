/*
 * Wraps ParticleRenderer.GetComponentInChildren(Type) as a logic block. In resolves the renderer
 * from ParticleRendererIn. A missing or wrong-typed value sets errorMessage and fires Error. A
 * valid one gets result set to the first matching component found on the renderer's GameObject or
 * its children, tIn copied to tOut, and the default output trigger fired.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("ParticleRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [Obsolete]
    public class ParticleRendererGetComponentInChildrenDo : LogicBlock
    {
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Component type to search for; it is cast with (Type) in In, so it must hold a
        /// System.Type.
        /// </summary>
        [Parameter((int) VariableType.IN, typeof(Type), Name = "t")]
		public Variable tIn;
        [Parameter((int) VariableType.OUT, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Null when neither the GameObject nor any active child has a component of type t.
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
                // Stopping here means result and tOut keep their earlier values.
                return;
            }

            // ParticleRenderer GetComponentInChildren

            result.Value = _valuecast__.GetComponentInChildren((Type) tIn.Value);

            // Assign values to output parameters

			tOut.Value = tIn.Value;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
