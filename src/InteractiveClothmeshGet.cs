/*
 * Reads the mesh of an InteractiveCloth taken from the input variable and picks an output trigger
 * by whether one was supplied. When the input is null or is not an InteractiveCloth, an error text
 * is set and Error fires; otherwise the mesh is copied to meshOut and the no-argument trigger
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mesh", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
    [VisualLogicBlockDescription("Return mesh (Mesh) property of InteractiveCloth")]
    public class InteractiveClothmeshGet : LogicBlock
    {

        public Variable InteractiveClothIn;
        [Parameter(VariableType.OUT, typeof(UnityEngine.Mesh), Name="mesh")] public Variable meshOut;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        
[EntryTrigger] 	
public void In()	
{
bool getData = true;
            // The `as` cast yields null instead of throwing on a wrong type, so a mistyped input
            // takes the same Error branch as a missing one.
            UnityEngine.InteractiveCloth InteractiveCloth_data = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
            bool b_data = InteractiveCloth_data != null;
            if (!b_data)
{
errorMessage.Value = "InteractiveCloth is NULL";
ActivateTrigger("Error"); 
}
            else if  (b_data == getData)
            {
// meshOut is not written on the Error path, so there it keeps whatever value it held from an
// earlier run.
meshOut.Value = InteractiveCloth_data.mesh;
ActivateTrigger();	
            }
        }
    }
}
