/*
 * Wraps Material.SetMatrix and Material.GetMatrix as visual logic blocks. Each In entry takes a
 * Material from MaterialIn and reports a null, destroyed or wrong-typed input through errorMessage
 * and the "Error" trigger. Otherwise it calls Unity with propertyNameIn, fills the outputs and
 * then calls the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlockDescription(@"Material.SetMatrix()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - matrix (Matrix4x4)

Output parameters:
 - propertyName (String)
 - matrix (Matrix4x4)
")]
    [VisualLogicBlock("SetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetMatrixDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    
        

        public Variable matrixIn;     
        
        public Variable matrixOut; 
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a non-Material value into null, and UnityEngine.Object's ==
            // overload below also counts a destroyed material as null.
            Material _Material = MaterialIn.Value as Material;
            
            if (_Material == null)
            {
                // The message matches the one used by the other Material Do blocks.
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // matrixIn must hold a boxed Matrix4x4: any other type throws InvalidCastException
                // and null throws NullReferenceException, both before SetMatrix changes the
                // material.
                _Material.SetMatrix((string)propertyNameIn.Value, (Matrix4x4)matrixIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // Example: setting "_Transform" to Matrix4x4.identity leaves matrixOut holding the
            // identity matrix, propertyNameOut holding "_Transform" and result holding the
            // material.
            matrixOut.Value = matrixIn.Value;
            
            result.Value = _Material;

            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlock("GetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.GetMatrix()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Matrix4x4)
")]
    public class MaterialGetMatrixDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;    

        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Material _Material = MaterialIn.Value as Material;
            
            // On this branch only errorMessage changes; result and propertyNameOut keep their
            // values from any earlier run.
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // The Matrix4x4 from GetMatrix is boxed into result, so readers must unbox it as
                // Matrix4x4.
                result.Value = _Material.GetMatrix((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // Both outputs are written before this call, so they carry this run's values when the
            // trigger fires.
            ActivateTrigger();    
            
            return;  
        }
    }
}
