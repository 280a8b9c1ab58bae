/*
 * Renames a MeshFilter as an obsolete visual logic block. In checks the instance, assigns the name
 * input, forwards the same MeshFilter through MeshFilterOut, and fires the parameterless trigger.
 * A null or non-MeshFilter input sets the error message and fires Error without renaming anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [ObsoleteAttribute]
    [VisualLogicBlock("name", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
    [VisualLogicBlockDescription("Sets name (String) property of MeshFilter")]
    public class MeshFilternameSet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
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
            if(flag==flag_true){
                // The (String) cast passes a null input through unchanged and throws
                // InvalidCastException for any non-string value.
                node.name=(String)nameIn.Value;
                MeshFilterOut.Value=node;
                ActivateTrigger();
                return;
            }
        }
    }
}
