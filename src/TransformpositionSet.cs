/*
 * Moves the Transform on TransformIn to the world-space position from positionIn, declared as a
 * Vector3 in parameter, and outputs that Transform through TransformOut; a missing Transform fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("position", "UnityEngine/Transform", ParentName ="Transform Set")] 

    [VisualLogicBlockDescription("Sets position (Vector3) property of Transform")] 

    public class TransformpositionSet : LogicBlock
    {
        public Variable TransformIn; 

        [Parameter(VariableType.In, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        public Variable TransformOut; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]  public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("Exit");
            this.RegisterOutputTrigger ("Error");
        }  

        [EntryTrigger]public void In()
        {
            float 
                expected = 1f;

            Transform  
                tr = (this.TransformIn.Value as Transform );
            // Unity's overloaded != makes a destroyed Transform fail this check as well.
            bool Nullable = tr != null;

            if (!Nullable) {

                // Nothing is moved on this path.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            } 
            if (Nullable == (expected == 1)) {
                // Unity works out the matching localPosition from the parent; the cast needs
                // positionIn to hold a Vector3.
                tr.position = (Vector3)this.positionIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
