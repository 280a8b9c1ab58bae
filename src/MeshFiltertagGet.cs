/*
 * Reads the tag of the GameObject a MeshFilter sits on, as an obsolete visual logic block. In
 * writes the tag string to its output and fires the parameterless trigger. If the input is null or
 * not a MeshFilter, it sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("tag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return tag (String) property of MeshFilter")]
    public class MeshFiltertagGet : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;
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
                // Component.tag forwards to the GameObject, so every component on that object
                // reports the same tag.
                tagOut.Value=((Component)node).tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
