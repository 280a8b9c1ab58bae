/*
 * Wraps the string overload of Component.GetComponent for a MeshFilter as an obsolete visual logic
 * block. In checks the MeshFilter input, looks up a component on the same GameObject by type name,
 * passes the name through unchanged, and fires the parameterless trigger. A null or non-MeshFilter
 * input sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks{
    /// <summary>
    /// MeshFilter.GetComponent()
    /// 
    /// Input parameters:
    ///  - MeshFilter Instance (MeshFilter)
    ///  - type (String)
    /// 
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlock("GetComponent", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Do")]
    [VisualLogicBlockDescription(@"MeshFilter.GetComponent()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class MeshFilterGetComponentDo1 : LogicBlock{
        public Variable MeshFilterIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(String), Name = "type")]
        public Variable typeOut;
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
            // Unity matches the string against component type names and returns null when no such
            // component is attached. The (String) cast throws InvalidCastException if the input is
            // not a string.
            result.Value=((Component)ref_node).GetComponent((String)typeIn.Value);
            typeOut.Value=typeIn.Value;
            ActivateTrigger();
            return;
        }
    }
}
