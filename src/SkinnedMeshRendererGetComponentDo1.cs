/*
 * Exposes the string overload of SkinnedMeshRenderer.GetComponent as a visual logic block with
 * Exit and Error triggers. In reads the renderer and a type name from input variables. If the
 * renderer is unusable, it writes the error message and fires Error. Otherwise it stores the
 * component found, copies the name to its output and makes the parameterless trigger call.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentDo1: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.String ), Name = "type" ) ]
				public Variable typeIn;
				[ Parameter( VariableType.Output, typeof( System.String ), Name = "type" ) ]
				public Variable typeOut;
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // 'as' gives null for a missing value or a value of another type. The == here is
            // UnityEngine.Object's overload, so a destroyed renderer is treated the same way.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// The string is looked up as a component type name on the renderer's GameObject.
				// If the name matches no component present, result is null, yet the success
				// trigger still fires.
				result.Value = instance.GetComponent( ((System.String)typeIn.Value) );
				typeOut.Value = typeIn.Value;
            ActivateTrigger();

        }
    }
}
