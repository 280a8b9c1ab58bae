/*
 * Wraps Material.SetColor and Material.GetColor as two visual logic blocks with the same shape.
 * Each block's In entry reads a Material from MaterialIn. If it is missing, In sets errorMessage
 * and activates the "Error" trigger. Otherwise it makes the Unity call, copies the inputs to the
 * matching outputs and calls the parameterless ActivateTrigger. OnInitializeDefaultData registers
 * the "Exit" and "Error" triggers that In can later activate.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlockDescription(@"Material.SetColor()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - color (Color)

Output parameters:
 - propertyName (String)
 - color (Color)
")]
    [VisualLogicBlock("SetColor", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetColorDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    

        
        [Parameter(VariableType.In, typeof(Color), Name = "color")]                                                                                                                                                                                                                                                                       
        public Variable colorIn;     
        
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]                                                                                                                                                                                                                                                                       
        public Variable colorOut; 
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null when MaterialIn holds anything other than a Material, so a
            // wrong type takes the same error path as a missing one.
            Material _Material = MaterialIn.Value as Material;
            
            // Material inherits UnityEngine.Object's == operator, so a destroyed material also
            // compares equal to null here. On this path only errorMessage is written, so
            // propertyNameOut, colorOut and result keep their earlier values.
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // colorIn must hold a boxed Color exactly: unboxing a Color32 or Vector4 throws
                // InvalidCastException even though Unity converts between them implicitly, and a
                // null value throws NullReferenceException. A non-string name throws
                // InvalidCastException the same way.
                _Material.SetColor((string)propertyNameIn.Value, (Color)colorIn.Value);
            
            // Example: propertyNameIn "_Color" and colorIn red set the material's _Color to red,
            // then propertyNameOut becomes "_Color", colorOut red and result the same material
            // instance.
            propertyNameOut.Value = propertyNameIn.Value;
            
            colorOut.Value = colorIn.Value;
            
            result.Value = _Material;

            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlock("GetColor", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.GetColor()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Color)
")]
    public class MaterialGetColorDo : LogicBlock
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


                // The color read from the named property is stored in result; as in SetColor,
                // propertyNameOut only echoes the input name.
                result.Value = _Material.GetColor((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // The outputs are written before this call, so they hold this run's values when the
            // trigger fires.
            ActivateTrigger();    
            
            return;  
        }
    }
}
