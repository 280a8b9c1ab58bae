/*
 * Sets the hideFlags of a MeshFilter as an obsolete visual logic block. In validates the instance,
 * assigns the HideFlags input, passes the same MeshFilter reference on through MeshFilterOut, and
 * fires the parameterless trigger. A null or non-MeshFilter input sets the error message and fires
 * Error, leaving everything unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MeshFilter")]
    [VisualLogicBlock("hideFlags", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
    public class MeshFilterhideFlagsSet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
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
                // The unboxing cast throws if hideFlagsIn is null, or if it holds a value that is
                // neither HideFlags nor its underlying integer type.
                node.hideFlags=(HideFlags)hideFlagsIn.Value;
                MeshFilterOut.Value=node;
                ActivateTrigger();
                return;
            }
        }
    }
}
