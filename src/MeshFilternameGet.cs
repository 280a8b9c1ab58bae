/*
 * Reads the name of a MeshFilter as an obsolete visual logic block. In writes the name string to
 * its output and fires the parameterless trigger. If the input is null, destroyed or not a
 * MeshFilter, it sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return name (String) property of MeshFilter")]
    [VisualLogicBlock("name", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    public class MeshFilternameGet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(String), Name = "name")]
        public Variable nameOut;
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
                // name comes from UnityEngine.Object, so the MeshFilter reference is used here
                // without an upcast.
                nameOut.Value=node.name;
                ActivateTrigger();
                return;
            }
        }
    }
}
