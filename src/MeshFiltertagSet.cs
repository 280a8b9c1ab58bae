/*
 * Sets the tag of the GameObject a MeshFilter belongs to, as an obsolete visual logic block. In
 * validates the instance, assigns the tag input, forwards the same MeshFilter through
 * MeshFilterOut, and fires the parameterless trigger. A null or non-MeshFilter input sets the
 * error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets tag (String) property of MeshFilter")]
    [VisualLogicBlock("tag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
    public class MeshFiltertagSet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;
        public Variable MeshFilterOut;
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
            // Unity rejects a tag that is not defined in the project's tag list. In that case the
            // assignment below throws before the output and trigger are set.
            if(flag==flag_true){
                ((Component)node).tag=(String)tagIn.Value;
                MeshFilterOut.Value=node;
                ActivateTrigger();
                return;
            }
        }
    }
}
