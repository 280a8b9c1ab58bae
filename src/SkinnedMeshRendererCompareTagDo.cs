/*
 * Wraps SkinnedMeshRenderer.CompareTag in a visual logic block that branches instead of having a
 * single exit. OnInitializeDefaultData registers the TRUE and FALSE output triggers. When In is
 * entered, it reads the renderer and the tag from input variables, stores the comparison in
 * result, copies the tag to its output and picks a branch from the stored result.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.CompareTag()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class SkinnedMeshRendererCompareTagDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.String ), Name = "tag" ) ]
				public Variable tagIn;
				[ Parameter( VariableType.Output, typeof( System.String ), Name = "tag" ) ]
				public Variable tagOut;
				[ Parameter( VariableType.Output, typeof( System.Boolean ), Name = "result" ) ]
				public Variable result;
        [EntryTrigger]
        public void In()
        {
				// This is a direct cast, not 'as'. A value of any other type throws
				// InvalidCastException here, and a null value is not sent to a separate trigger.
				UnityEngine.SkinnedMeshRenderer instance = (UnityEngine.SkinnedMeshRenderer)SkinnedMeshRendererIn.Value;
				result.Value = instance.CompareTag( ((System.String)tagIn.Value) );
				tagOut.Value = tagIn.Value;
            // The bool just stored is unboxed here, so the branch follows exactly what result
            // exposes. A false result reaches the named FALSE trigger below.
            if ((bool)result.Value == true)
            {
                ActivateTrigger();
                return;
            }

            ActivateTrigger("FALSE");
        }
    }
}
