/*
 * Exposes SkinnedMeshRenderer.Render(int) as a visual logic block with Exit and Error triggers. In
 * reads the renderer and a material index from input variables. If the renderer is unusable, it
 * writes the error message and fires Error. Otherwise it calls Render, copies the index to its
 * output, puts the renderer itself into result and makes the parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Render", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.Render()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
    public class SkinnedMeshRendererRenderDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.Int32 ), Name = "material" ) ]
				public Variable materialIn;
				[ Parameter( VariableType.Output, typeof( System.Int32 ), Name = "material" ) ]
				public Variable materialOut;
				public Variable result; 
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // A missing value, a value of another type (through 'as') and a destroyed renderer
            // (through UnityEngine.Object's overloaded ==) all end on the Error trigger.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// The index is unboxed from the input, so that input must hold an Int32; a null
				// value throws here.
				instance.Render( ((System.Int32)materialIn.Value) );
				materialOut.Value = materialIn.Value;
				// result receives the renderer itself, not a return value.
				result.Value = instance;
            ActivateTrigger();

        }
    }
}
