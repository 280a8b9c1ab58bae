/*
 * Wraps ParticleRenderer.GetComponentsInChildren(Type), returning every matching component as a
 * Component array. In takes the renderer from ParticleRendererIn. If it is null, destroyed or not
 * a ParticleRenderer, In fills errorMessage and fires Error. Otherwise it writes the array to
 * result, passes tIn through to tOut and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("ParticleRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleRenderer Instance (ParticleRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererGetComponentsInChildrenDo : LogicBlock
    {
		public Variable ParticleRendererIn;

		[Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Must hold a System.Type for the (Type) cast in In.
        /// </summary>
        [Parameter((int) VariableType.IN, typeof(Type), Name = "t")]
		public Variable tIn;
        [Parameter((int) VariableType.OUT, typeof(Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Gets the array returned by Unity, which covers the GameObject itself and its active
		/// children; with no match the array is empty rather than null.
		/// </summary>
		[Parameter((int) VariableType.OUT, typeof(Component[]), Name = "result")]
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
                // Early exit, so result is not replaced on the Error path.
                return;
            }

            // ParticleRenderer GetComponentsInChildren

            result.Value = _valuecast__.GetComponentsInChildren((Type) tIn.Value);

            // Assign values to output parameters

			tOut.Value = tIn.Value;

            // Activate Output Trigger
            ActivateTrigger();
        }
    }
}
