/*
 * Exposes SkinnedMeshRenderer.GetComponent(Type) as a visual logic block with Exit and Error
 * triggers. In reads the renderer and a Type from input variables. If there is no usable renderer,
 * it sets the error message and fires Error. Otherwise it stores the component found, copies the
 * Type to its output and makes the parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.GetComponent()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentDo: LogicBlock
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
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // 'as' yields null both for a missing value and for a value of another type. Because
            // instance is typed, this test uses UnityEngine.Object's overloaded equality, so a
            // destroyed renderer also takes the Error path.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// Unity returns null when the GameObject has no component of that type, so result
				// can be null even on the success path.
				result.Value = instance.GetComponent( ((System.Type)typeIn.Value) );
				typeOut.Value = typeIn.Value;
            ActivateTrigger();

        }
    }
}
