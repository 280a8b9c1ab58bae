/*
 * Reads the hideFlags of a MeshFilter as an obsolete visual logic block. In checks the input,
 * writes the HideFlags value to its output, and fires the parameterless trigger. When the input is
 * null or not a MeshFilter, it sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MeshFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    public class MeshFilterhideFlagsGet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData(){
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In(){
            var flag_true=true;
            var node=MeshFilterIn.Value as MeshFilter;
            var flag=node!=null;
            if(flag!=flag_true){
                errorMessage.Value="MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(flag==flag_true){
                // No upcast is needed because hideFlags is inherited from UnityEngine.Object. The
                // enum value is boxed into the output.
                hideflagsOut.Value=node.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
