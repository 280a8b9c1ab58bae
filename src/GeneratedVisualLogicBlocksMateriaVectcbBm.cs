/*
 * Wraps Material.SetVector and Material.GetVector as two visual logic blocks. Each In entry reads
 * a Material from MaterialIn and sends a null, destroyed or wrong-typed input to the "Error"
 * trigger with "Material Instance is NULL". Otherwise it calls Unity with propertyNameIn, copies
 * the outputs and calls the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("SetVector", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.SetVector()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - vector (Vector4)

Output parameters:
 - propertyName (String)
 - vector (Vector4)
")]
    public class MaterialSetVectorDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    
        

        public Variable vectorIn;     
        
        public Variable vectorOut; 
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for any non-Material value, and the following == uses
            // UnityEngine.Object's overload, which also treats a destroyed material as null.
            Material _Material = MaterialIn.Value as Material;
            
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

                // vectorIn must hold a boxed Vector4 exactly: a boxed Vector3, Vector2 or Color
                // throws InvalidCastException despite Unity's implicit conversions, and null
                // throws NullReferenceException, in each case before the material changes.
                _Material.SetVector((string)propertyNameIn.Value, (Vector4)vectorIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // Example: propertyNameIn "_Params" with vector (1, 2, 3, 4) stores (1, 2, 3, 4) in
            // that property. vectorOut, propertyNameOut and result then hold (1, 2, 3, 4),
            // "_Params" and the material.
            vectorOut.Value = vectorIn.Value;
            
            result.Value = _Material;
            
            // The outputs are set before this call, so they hold this run's values by the time the
            // trigger is activated.
            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlockDescription(@"Material.GetVector()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Vector4)
")]
    [VisualLogicBlock("GetVector", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetVectorDo : LogicBlock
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
            
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

                // The Vector4 read back is boxed into result. The error branch above returns
                // before result or propertyNameOut is written, so both keep their values from any
                // earlier run.
                result.Value = _Material.GetVector((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            ActivateTrigger();    
            
            return;  
        }
    }
}
