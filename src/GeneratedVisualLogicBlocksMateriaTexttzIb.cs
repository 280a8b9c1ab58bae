/*
 * Wraps six texture-related Material calls as visual logic blocks: SetTexture and GetTexture,
 * SetTextureOffset and GetTextureOffset, SetTextureScale and GetTextureScale. Every In entry first
 * reads the Material from MaterialIn and sends a null or wrong-typed input to the "Error" trigger
 * with a message. Otherwise it calls the Unity method with the property name and copies the name,
 * plus the value for setters, to the outputs. It then calls the parameterless ActivateTrigger. The
 * setters pass the material through result, while the getters put the value they read into result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [VisualLogicBlock("SetTexture", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.SetTexture()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - texture (Texture)

Output parameters:
 - propertyName (String)
 - texture (Texture)
")]
    public class MaterialSetTextureDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    
        

        /// <summary>
        /// In casts this value to Texture, so subclasses such as Texture2D or RenderTexture are
        /// accepted.
        /// </summary>
        public Variable textureIn;     
        
        public Variable textureOut; 
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns any non-Material value into null, so a wrong type reaches the same
            // error branch as an empty input.
            Material _Material = MaterialIn.Value as Material;
            
            // The overloaded == from UnityEngine.Object also reports a destroyed material as null.
            // On this branch only errorMessage is written, so propertyNameOut, textureOut and
            // result keep whatever they held from an earlier run.
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // The cast to Texture is a reference cast: null passes through to SetTexture
                // unchanged, while any non-Texture object throws InvalidCastException before the
                // material is touched. The string cast likewise lets a null name through to Unity.
                _Material.SetTexture((string)propertyNameIn.Value, (Texture)textureIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // textureOut receives the same object reference as textureIn, so both outputs point at
            // the texture now assigned to the material.
            textureOut.Value = textureIn.Value;
            
            // Example: with propertyNameIn "_MainTex" and a texture T, the material's _MainTex
            // becomes T, and the block outputs "_MainTex", T and the material itself.
            result.Value = _Material;

            // All outputs are set before this call, so they already carry this run's values when
            // the trigger is activated.
            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlock("GetTexture", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.GetTexture()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Texture)
")]
    public class MaterialGetTextureDo : LogicBlock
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
            // As in the setters, a missing or destroyed material stops the block before GetTexture
            // runs, so no property lookup happens on null.
            Material _Material = MaterialIn.Value as Material;
            
            // A failed run leaves result and propertyNameOut untouched.
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // Whatever Texture reference GetTexture returns, null included, is stored in
                // result without a check, and the parameterless trigger still fires.
                result.Value = _Material.GetTexture((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // The outputs are assigned first, so they hold this run's values when the trigger
            // fires.
            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlockDescription(@"Material.SetTextureOffset()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - offset (Vector2)

Output parameters:
 - propertyName (String)
 - offset (Vector2)
")]
    [VisualLogicBlock("SetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetTextureOffsetDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    
        
        public Variable offsetIn;     
        
        public Variable offsetOut; 
        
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


                // offsetIn must hold a boxed Vector2 exactly: unboxing a boxed Vector3 or Vector4
                // throws InvalidCastException even though Unity converts them implicitly, and null
                // throws NullReferenceException.
                _Material.SetTextureOffset((string)propertyNameIn.Value, (Vector2)offsetIn.Value);
            
            // propertyNameOut echoes the input string, so the name flows on alongside the offset.
            propertyNameOut.Value = propertyNameIn.Value;
            
            // Example: propertyNameIn "_MainTex" with offset (0.5, 0) sets that texture's offset
            // to (0.5, 0); offsetOut then holds (0.5, 0) and result holds the material.
            offsetOut.Value = offsetIn.Value;
            
            result.Value = _Material;
            
            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlockDescription(@"Material.GetTextureOffset()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Vector2)
")]
    [VisualLogicBlock("GetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetTextureOffsetDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;    

        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]                                                                                                                                                                                                                                                                       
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
            
            // A destroyed or wrong-typed material also lands here, and result keeps its previous
            // Vector2.
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // The Vector2 returned by GetTextureOffset is boxed into result, so a reader must
                // unbox it as Vector2.
                result.Value = _Material.GetTextureOffset((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlockDescription(@"Material.SetTextureScale()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)
 - scale (Vector2)

Output parameters:
 - propertyName (String)
 - scale (Vector2)
")]
    [VisualLogicBlock("SetTextureScale", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetTextureScaleDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;                    
        
        public Variable scaleIn;     
        
        public Variable scaleOut; 
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A wrong-typed MaterialIn is nulled by the as cast and reported as a null instance.
            Material _Material = MaterialIn.Value as Material;
            
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


                // scaleIn follows the same exact-type unboxing rule as offsetIn: only a boxed
                // Vector2 works, and null throws NullReferenceException before the material
                // changes.
                _Material.SetTextureScale((string)propertyNameIn.Value, (Vector2)scaleIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;
            
            // Example: scale (2, 2) on "_MainTex" sets that texture's scale to (2, 2), and
            // scaleOut echoes (2, 2) while result carries the material onward.
            scaleOut.Value = scaleIn.Value;
            
            result.Value = _Material;

            ActivateTrigger();    
            
            return;  
        }
    }

    [VisualLogicBlock("GetTextureScale", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription(@"Material.GetTextureScale()

Input parameters:
 - Material Instance (Material)
 - propertyName (String)

Output parameters:
 - propertyName (String)
 - result (Vector2)
")]
    public class MaterialGetTextureScaleDo : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        [Parameter(VariableType.In, typeof(string), Name = "propertyName")] 
        public Variable propertyNameIn;   
        
        [Parameter(VariableType.Out, typeof(string), Name = "propertyName")]                                                                                                                                                                                                                                                                       
        public Variable propertyNameOut;    

        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]                                                                                                                                                                                                                                                                       
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The same as cast and null check guard GetTextureScale, so a destroyed material never
            // reaches the Unity call.
            Material _Material = MaterialIn.Value as Material;
            
            if (_Material == null)
            {
                errorMessage.Value = "Material Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

                // As with GetTextureOffset, the returned Vector2 is boxed into result; nothing is
                // written to result on the error branch.
                result.Value = _Material.GetTextureScale((string)propertyNameIn.Value);
            
            propertyNameOut.Value = propertyNameIn.Value;

            // The parameterless trigger fires only after both outputs are written.
            ActivateTrigger();    
            
            return;  
        }
    }
}
