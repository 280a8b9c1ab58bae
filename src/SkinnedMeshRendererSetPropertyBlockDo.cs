/*
 * Exposes SkinnedMeshRenderer.SetPropertyBlock as a visual logic block with Exit and Error
 * triggers. In reads the renderer and a MaterialPropertyBlock from input variables. If the
 * renderer is unusable, it writes the error message and fires Error. Otherwise it applies the
 * block to the renderer, passes the same block object to its output, puts the renderer into result
 * and makes the parameterless trigger call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.SetPropertyBlock()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
    public class SkinnedMeshRendererSetPropertyBlockDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( UnityEngine.MaterialPropertyBlock ), Name = "properties" ) ]
				public Variable propertiesIn;
				[ Parameter( VariableType.Output, typeof( UnityEngine.MaterialPropertyBlock ), Name = "properties" ) ]
				public Variable propertiesOut;
				public Variable result; 
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // Through 'as' and UnityEngine.Object's overloaded ==, a missing value, a value of
            // another type and a destroyed renderer all reach this Error branch.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// A MaterialPropertyBlock sets material property values for this one renderer
				// without changing the shared material assets.
				instance.SetPropertyBlock( ((UnityEngine.MaterialPropertyBlock)propertiesIn.Value) );
				propertiesOut.Value = propertiesIn.Value;
				result.Value = instance;
            ActivateTrigger();

        }
    }
}
