/*
 * Reads the Component.collider shortcut of a MeshFilter as an obsolete visual logic block. In sets
 * the collider output and fires the parameterless trigger. If the input is null or not a
 * MeshFilter, it writes the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription("Return collider (Collider) property of MeshFilter")]
    [ObsoleteAttribute]
    [VisualLogicBlock("collider", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    public class MeshFiltercolliderGet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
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
            // This is always true here, because the null case has already returned. The upcast
            // selects the collider property that MeshFilter inherits from Component.
            if(flag==flag_true){
                colliderOut.Value=((Component)node).collider;
                ActivateTrigger();
                return;
            }
        }
    }
}
