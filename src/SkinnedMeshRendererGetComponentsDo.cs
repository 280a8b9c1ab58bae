/*
 * Exposes SkinnedMeshRenderer.GetComponents(Type) as a visual logic block with Exit and Error
 * triggers. In reads the renderer and a Type from input variables. When no usable renderer is
 * supplied, it writes the error message and fires Error. Otherwise it stores every matching
 * component on that GameObject as an array, copies the Type to its output and makes the
 * parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.GetComponents()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentsDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.Type ), Name = "type" ) ]
				public Variable typeIn;
				[ Parameter( VariableType.Output, typeof( System.Type ), Name = "type" ) ]
				public Variable typeOut;
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component[] ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // A null from 'as' covers both a missing value and a value of another type.
            // UnityEngine.Object's overloaded == also counts a destroyed renderer as null here.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// Only the renderer's own GameObject is searched. With two matching components,
				// result holds a two-element array; with none, Unity returns an empty array.
				result.Value = instance.GetComponents( ((System.Type)typeIn.Value) );
				typeOut.Value = typeIn.Value;
            ActivateTrigger();

        }
    }
}
