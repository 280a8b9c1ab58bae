/*
 * Exposes SkinnedMeshRenderer.GetComponentInChildren(Type) as a visual logic block with Exit and
 * Error triggers. In reads the renderer and a Type from input variables. It fires Error with a
 * message when no usable renderer is supplied. Otherwise it stores the first matching component,
 * copies the Type to its output and makes the parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.GetComponentInChildren()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentInChildrenDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.Type ), Name = "t" ) ]
				public Variable tIn;
				[ Parameter( VariableType.Output, typeof( System.Type ), Name = "t" ) ]
				public Variable tOut;
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // The null test catches an empty input, a value of another type (through 'as'), and a
            // destroyed renderer (through UnityEngine.Object's overloaded ==).
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// Unity checks the renderer's own GameObject before its children, and this
				// overload skips inactive children. If nothing matches, result is null while
				// control still takes the success path.
				result.Value = instance.GetComponentInChildren( ((System.Type)tIn.Value) );
				tOut.Value = tIn.Value;
            ActivateTrigger();

        }
    }
}
