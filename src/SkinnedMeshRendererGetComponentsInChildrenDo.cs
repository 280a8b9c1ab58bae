/*
 * Exposes SkinnedMeshRenderer.GetComponentsInChildren(Type) as a visual logic block with Exit and
 * Error triggers. In reads the renderer and a Type from input variables. It fires Error with a
 * message when the renderer is unusable. Otherwise it stores every matching component found on the
 * GameObject and its descendants, copies the Type to its output and makes the parameterless
 * trigger call.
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentsInChildrenDo: LogicBlock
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
				[ Parameter( VariableType.Output, typeof( UnityEngine.Component[] ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // Through 'as' and UnityEngine.Object's overloaded ==, a missing value, a value of
            // another type and a destroyed renderer all take this branch.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// The search includes the renderer's own GameObject as well as its children. This
				// overload leaves out components on inactive children.
				result.Value = instance.GetComponentsInChildren( ((System.Type)tIn.Value) );
				tOut.Value = tIn.Value;
            ActivateTrigger();

        }
    }
}
