/*
 * Wraps Component.GetComponentInChildren(Type) for a MeshFilter as an obsolete visual logic block.
 * In validates the MeshFilter input, searches its GameObject and descendants for the first
 * component of type t, copies t to its output, and fires the parameterless trigger. When the input
 * is null or not a MeshFilter, it sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    /// <summary>
    /// MeshFilter.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - MeshFilter Instance (MeshFilter)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    /// </summary>
    [VisualLogicBlockDescription(@"MeshFilter.GetComponentInChildren()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [ObsoleteAttribute]
    public class MeshFilterGetComponentInChildrenDo : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData(){
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In(){
            var ref_node=MeshFilterIn.Value as MeshFilter;
            if(ref_node==null){
                errorMessage.Value="MeshFilter Instance is NULL";
                    ActivateTrigger("Error");
                return;
            }
            // The single-argument overload starts with the MeshFilter's own GameObject and skips
            // inactive GameObjects. The result is null when nothing matches.
            result.Value=((Component)ref_node).GetComponentInChildren((Type)tIn.Value);
            // tOut is set only after the search returns, so an exception thrown there leaves it
            // untouched.
            tOut.Value=tIn.Value;
            ActivateTrigger();
            return;
        }
    }
}
