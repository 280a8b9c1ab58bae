/*
 * Exposes the GetComponentsInChildren overload that takes an includeInactive flag as a visual
 * logic block with Exit and Error triggers. In reads the renderer, a Type and the flag from input
 * variables. If no usable renderer is supplied, it writes the error message and fires Error.
 * Otherwise it stores the matching components, copies both inputs to their outputs and makes the
 * parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.GetComponentsInChildren()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentsInChildrenDo1: LogicBlock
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
				[ Parameter( VariableType.Input, typeof( System.Boolean ), Name = "includeInactive" ) ]
				public Variable includeInactiveIn;
				[ Parameter( VariableType.Output, typeof( System.Boolean ), Name = "includeInactive" ) ]
				public Variable includeInactiveOut;
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component[] ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // 'as' turns a missing value or one of another type into null. UnityEngine.Object's
            // overloaded == also routes a destroyed renderer here.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// Unboxing to Boolean requires the flag input to hold a bool; a null value throws
				// here. For example, with a matching component on a disabled child, false leaves
				// it out of the array and true includes it.
				result.Value = instance.GetComponentsInChildren( ((System.Type)tIn.Value), ((System.Boolean)includeInactiveIn.Value) );
				tOut.Value = tIn.Value;
				// Both inputs are copied to outputs before the trigger call, so they are set
				// whenever the success path is taken.
				includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();

        }
    }
}
