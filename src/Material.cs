/*
 * Exposes properties of a UnityEngine.Material to a visual logic graph as paired Get and Set
 * blocks, each a LogicBlock subclass with its own Variable fields and no shared state. At
 * default-data setup every block registers the output triggers "Exit" and "Error". Its entry
 * method In reads the material from MaterialIn with an `as` cast. A null or non-Material input
 * writes "Material is NULL" to errorMessage, fires "Error" and stops. Otherwise a Get block copies
 * one property into its output variable, while a Set block casts its input onto the property and
 * passes the same material on through MaterialOut; either then fires the parameterless trigger.
 */
using System;
using System.Xml.Serialization;

using Obvobex.Elrivik.Runtime;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads Material.shader into shaderOut; the reference is passed as it is, so the output points
    /// at the same Shader object the material uses.
    /// </summary>
    [VisualLogicBlock("shader", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return shader (Shader) property of Material")]
    public class MaterialshaderGet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable shaderOut;
        
        /// <summary>
        /// This block writes errorMessage only on the failure path, so after a successful run it
        /// still holds any earlier error text.
        /// </summary>
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// In fires "Error" by name, so that literal must match the string registered here exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // `as` yields null both for an empty input and for a value of another type, so a
            // wrong-typed input also lands in the Error branch with the same "NULL" message.
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                // Returning right after Error means shaderOut is not written on this run.
                ActivateTrigger("Error");
                return;
            }
            shaderOut.Value = material.shader;
            // The no-argument ActivateTrigger is the success path and is reached only after the
            // output has been written.
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("shader", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets shader (Shader) property of Material")]
    public class MaterialshaderSet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable shaderIn;
        /// <summary>
        /// MaterialOut is written only on success, so downstream blocks never receive a material
        /// from a failed run.
        /// </summary>
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A reference cast: a null shaderIn passes through and is handed to the setter as
            // null, while a value of another type throws InvalidCastException before MaterialOut
            // is set or any trigger fires.
            material.shader = (UnityEngine.Shader)shaderIn.Value;
            // Material is a reference type, so MaterialOut carries the very object just modified,
            // and further Set blocks chained from it keep changing that same material.
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("color", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return color (Color) property of Material")]
    public class MaterialcolorGet : LogicBlock
    {
        public Variable MaterialIn;
        
        /// <summary>
        /// Unlike shaderOut, this output declares its type and display name through the Parameter
        /// attribute.
        /// </summary>
        [Parameter(VariableType.OutputParameter,  typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Color is a struct, so colorOut receives a boxed copy; later changes to the
            // material's color do not alter the value already stored here.
            colorOut.Value = material.color;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("color", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets color (Color) property of Material")]
    public class MaterialcolorSet : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.InputParameter,  typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing cast: colorIn must hold a boxed UnityEngine.Color of exactly that type.
            // Null throws NullReferenceException, and any other boxed type, Color32 included,
            // throws InvalidCastException. Either way the throw happens before MaterialOut is
            // written.
            material.color = (UnityEngine.Color)colorIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("mainTexture", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return mainTexture (Texture) property of Material")]
    public class MaterialmainTextureGet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable maintextureOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A reference copy, like shader above: the output shares the Texture object with the
            // material.
            maintextureOut.Value = material.mainTexture;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("mainTexture", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets mainTexture (Texture) property of Material")]
    public class MaterialmainTextureSet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable mainTextureIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reference cast: null is passed to the setter as null, and an object that is not a
            // Texture throws InvalidCastException.
            material.mainTexture = (UnityEngine.Texture)mainTextureIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("mainTextureOffset", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return mainTextureOffset (Vector2) property of Material")]
    public class MaterialmainTextureOffsetGet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable maintextureoffsetOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Vector2 is a struct, so the output holds a boxed snapshot of the offset at the
            // moment In ran.
            maintextureoffsetOut.Value = material.mainTextureOffset;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("mainTextureOffset", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets mainTextureOffset (Vector2) property of Material")]
    public class MaterialmainTextureOffsetSet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable mainTextureOffsetIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing requires an exact boxed Vector2: a boxed Vector2(0.5f, 0f) is assigned,
            // while a boxed Vector3 or Vector4 throws InvalidCastException even though Unity
            // defines conversions between them.
            material.mainTextureOffset = (UnityEngine.Vector2)mainTextureOffsetIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("mainTextureScale", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return mainTextureScale (Vector2) property of Material")]
    public class MaterialmainTextureScaleGet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable maintexturescaleOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Boxed copy of the scale, independent of later changes to the material.
            maintexturescaleOut.Value = material.mainTextureScale;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("mainTextureScale", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets mainTextureScale (Vector2) property of Material")]
    public class MaterialmainTextureScaleSet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable mainTextureScaleIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The same exact-type unboxing as the offset block applies: a boxed Vector2(2f, 2f) is
            // accepted, while null throws NullReferenceException and a boxed float throws
            // InvalidCastException.
            material.mainTextureScale = (UnityEngine.Vector2)mainTextureScaleIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("passCount", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return passCount (Int32) property of Material")]
    public class MaterialpassCountGet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable passcountOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // passCount is only read here; its int is boxed into passcountOut.
            passcountOut.Value = material.passCount;
            ActivateTrigger();
        }
    }
    
    [VisualLogicBlock("renderQueue", "UnityEngine/Material", ParentName = "Material Get")]
    [VisualLogicBlockDescription("Return renderQueue (Int32) property of Material")]
    public class MaterialrenderQueueGet : LogicBlock
    {
        public Variable MaterialIn;
        
        /// <summary>
        /// The Parameter attribute types this output as int, matching the value
        /// Material.renderQueue returns.
        /// </summary>
        [Parameter(VariableType.OutputParameter,  typeof(int), Name = "renderQueue")]
        public Variable renderqueueOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            renderqueueOut.Value = material.renderQueue;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("renderQueue", "UnityEngine/Material", ParentName = "Material Set")]
    [VisualLogicBlockDescription("Sets renderQueue (Int32) property of Material")]
    public class MaterialrenderQueueSet : LogicBlock
    {
        public Variable MaterialIn;
        public Variable renderQueueIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // (int) is an unboxing cast, so renderQueueIn must hold a boxed int: 2000 is assigned,
            // but 2000L or 2000f throws InvalidCastException before MaterialOut is written.
            material.renderQueue = (int)renderQueueIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Marked Obsolete, so any code that refers to this class gets a compiler warning. The block
    /// still reads name, which Material inherits from UnityEngine.Object.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlock("name", "UnityEngine/Material", ParentName = "[Inherited] Material Get")]
    [VisualLogicBlockDescription("Return name (String) property of Material")]
    public class MaterialnameGet : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "name")]
        public Variable nameOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The string reference is copied into nameOut; strings are immutable, so renaming the
            // material later does not change it.
            nameOut.Value = material.name;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Also marked Obsolete; it pairs with MaterialnameGet under the "[Inherited] Material Set"
    /// parent.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/Material", ParentName = "[Inherited] Material Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Material")]
    [System.ObsoleteAttribute]
    public class MaterialnameSet : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.InputParameter,  typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable MaterialOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as UnityEngine.Material;
            if(material == null)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Casting null to string yields null, which is handed to the setter; a non-string
            // value throws InvalidCastException.
            material.name = (string)nameIn.Value;
            MaterialOut.Value = material;
            ActivateTrigger();
        }
    }
}
