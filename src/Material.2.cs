/*
 * Wraps operations on Unity's Material, MasterServerEvent and LineRenderer as visual logic blocks.
 * Each block names its output triggers in OnInitializeDefaultData and does its work when the In
 * entry trigger fires. In() reads the target object and arguments from the block's Variable
 * fields, calls the Unity member, stores any return value in result, copies most inputs to
 * matching output variables, and fires a trigger. Blocks that check their target fire "Error" with
 * a fixed message when it is missing, and the boolean blocks choose between the parameterless
 * ActivateTrigger and "FALSE" based on the returned value. The blocks share no state with one
 * another.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;

using Obvobex;
using Obvobex.Elrivik.Runtime;

#region Material

    /// <summary>
    /// Sets a float shader property on a material, then passes on the property name, the value and
    /// the material itself.
    /// </summary>
    [VisualLogicBlockDescription("Material.SetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - value (Single)\r\n")]
    [VisualLogicBlock("SetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetFloatDo : LogicBlock
    {
        /// <summary>
        /// The target is read with as, so a null value and a value that is not a Material both lead
        /// to the Error path.
        /// </summary>
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "propertyName")]
        public Variable propertyNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "propertyName")]
        public Variable propertyNameOut;
        [Parameter(VariableType.Input, typeof(float), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(float), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Receives the same material instance that SetFloat changed, not a copy, so later blocks
        /// can keep working on it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // The block can leave only through Exit or Error. In() fires Error by name and uses
            // the parameterless ActivateTrigger on success.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            // The variable is typed Material, so Unity's overloaded == is used, and a destroyed
            // material also counts as null here.
            if (material == null)
            {
                // The return stops the block before any output is written, so after an Error the
                // outputs keep whatever they held before.
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // The casts and the SetFloat call are not wrapped in try. An exception from them
            // leaves In() before any output is written or any trigger fires.
            material.SetFloat((string)propertyNameIn.Value, (float)valueIn.Value);
            // The inputs are echoed only after the call returns. For example, propertyName
            // "_Glossiness" with value 0.5 comes out unchanged on both outputs.
            propertyNameOut.Value = propertyNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = material;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Reads a float shader property from a material and puts the value GetFloat returns into
    /// result.
    /// </summary>
    [VisualLogicBlock("GetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Single)\r\n")]
    public class MaterialGetFloatDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "propertyName")]
        public Variable propertyNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "propertyName")]
        public Variable propertyNameOut;
        [Parameter(VariableType.Output, typeof(float), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // Both outputs are written before the success trigger, so blocks downstream see the
            // value and the echoed name together.
            result.Value = material.GetFloat((string)propertyNameIn.Value);
            propertyNameOut.Value = propertyNameIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Tests whether the material's shader declares a named property, and branches on the answer
    /// instead of reporting errors.
    /// </summary>
    [VisualLogicBlock("HasProperty", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.HasProperty()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Boolean)\r\n")]
    public class MaterialHasPropertyDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "propertyName")]
        public Variable propertyNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "propertyName")]
        public Variable propertyNameOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered. There is no Error output, so this block has no
            // separate path for a missing material.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not as. A non-Material value throws InvalidCastException, and
            // a null value makes the HasProperty call throw NullReferenceException.
            var material = (Material) MaterialIn.Value;
            result.Value = material.HasProperty((string)propertyNameIn.Value);
            propertyNameOut.Value = propertyNameIn.Value;
            // For example, "_Color" on a shader that declares it gives true and fires the
            // parameterless trigger; an undeclared name gives false and fires "FALSE".
            if ((bool) result.Value) { ActivateTrigger(); }
            else { ActivateTrigger("FALSE"); }
        }
    }
    /// <summary>
    /// Wraps the three-argument GetTag overload. It shares the display name GetTag with
    /// MaterialGetTagDo1 and differs only by the defaultValue input.
    /// </summary>
    [VisualLogicBlock("GetTag", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetTag()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n - result (String)\r\n")]
    public class MaterialGetTagDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// searchFallbacksIn has no Parameter attribute but is still cast to bool in In(), so it
        /// must hold a bool when the block runs.
        /// </summary>
        public Variable searchFallbacksIn;
        public Variable searchFallbacksOut;
        /// <summary>
        /// This input is passed straight into GetTag as the value to return when the tag is not
        /// found. A null here is passed through as null.
        /// </summary>
        public Variable defaultValueIn;
        public Variable defaultValueOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // If the shader lacks the tag, GetTag returns defaultValue. For example, a missing
            // "RenderType" tag with defaultValue "Opaque" gives result "Opaque". Setting
            // searchFallbacks to true makes the lookup include the shader's fallbacks.
            result.Value = material.GetTag((string)tagIn.Value, (bool)searchFallbacksIn.Value, (string)defaultValueIn.Value);
            tagOut.Value = tagIn.Value;
            searchFallbacksOut.Value = searchFallbacksIn.Value;
            defaultValueOut.Value = defaultValueIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Works like MaterialGetTagDo but without a defaultValue argument, so a missing tag yields
    /// whatever the two-argument overload returns.
    /// </summary>
    [VisualLogicBlockDescription("Material.GetTag()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - result (String)\r\n")]
    [VisualLogicBlock("GetTag", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetTagDo1 : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        public Variable searchFallbacksIn;
        public Variable searchFallbacksOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // The two echoed inputs are copied only after GetTag returns. An exception from the
            // casts or the call skips both copies and every trigger.
            result.Value = material.GetTag((string)tagIn.Value, (bool)searchFallbacksIn.Value);
            tagOut.Value = tagIn.Value;
            searchFallbacksOut.Value = searchFallbacksIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Blends the properties of two other materials into the target material in place. The target
    /// is the one that is overwritten.
    /// </summary>
    [VisualLogicBlock("Lerp", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.Lerp()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n")]
    public class MaterialLerpDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// startIn, endIn and tIn are cast directly to Material, Material and float. Only the
        /// target material goes through the null check.
        /// </summary>
        public Variable startIn;
        public Variable startOut;
        public Variable endIn;
        public Variable endOut;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // Lerp overwrites the target's values and leaves start and end as they were. For
            // example, with t 0.25, a float that is 0 in start and 4 in end becomes 1 on the
            // target.
            material.Lerp((Material)startIn.Value, (Material)endIn.Value, (float)tIn.Value);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            tOut.Value = tIn.Value;
            // Holds the same instance that Lerp just changed.
            result.Value = material;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Activates one shader pass of the material for rendering, then branches on whether SetPass
    /// reported success.
    /// </summary>
    [VisualLogicBlock("SetPass", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetPass()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - pass (Int32)\r\n\r\nOutput parameters:\r\n - pass (Int32)\r\n - result (Boolean)\r\n")]
    public class MaterialSetPassDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable passIn;
        public Variable passOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses the same direct cast as MaterialHasPropertyDo, with no null check and no Error
            // output. A missing material surfaces as an exception.
            var material = (Material) MaterialIn.Value;
            // Pass indices start at 0. SetPass returns false for a pass that should not be
            // rendered, and that false sends the block out through "FALSE".
            result.Value = material.SetPass((int)passIn.Value);
            passOut.Value = passIn.Value;
            if ((bool) result.Value) { ActivateTrigger(); }
            else { ActivateTrigger("FALSE"); }
        }
    }
    /// <summary>
    /// Copies property values from matIn into the target material, changing the target in place and
    /// leaving matIn as it was.
    /// </summary>
    [VisualLogicBlockDescription("Material.CopyPropertiesFromMaterial()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - mat (Material)\r\n")]
    [VisualLogicBlock("CopyPropertiesFromMaterial", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialCopyPropertiesFromMaterialDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable matIn;
        public Variable matOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // matIn is cast without a check. Only the target material is guarded by the Error
            // path.
            material.CopyPropertiesFromMaterial((Material)matIn.Value);
            matOut.Value = matIn.Value;
            // result is the target instance itself, now carrying the copied values.
            result.Value = material;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Reports the instance ID of the material. GetInstanceID comes from UnityEngine.Object, which
    /// is why the block sits under an "[Inherited]" parent. The class is marked Obsolete.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Material.GetInstanceID()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Material", ParentName = "[Inherited] Material Do")]
    public class MaterialGetInstanceIDDo : LogicBlock
    {
        public Variable MaterialIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var material = MaterialIn.Value as Material;
            if (material == null)
            {
                errorMessage.Value = "Material Instance is NULL"; ActivateTrigger("Error"); return;
            }
            // The ID goes into result as an int. This block has no other data outputs.
            result.Value = material.GetInstanceID();
            ActivateTrigger();
        }
    }

#endregion

#region Material_Constructors

    /// <summary>
    /// Creates a new Material from a string argument. The constructor call, the output copy and the
    /// success trigger all run inside try, so any exception becomes the Error output.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    [VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - contents (String)\r\n\r\nOutput parameters:\r\n - contents (String)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
    public class MaterialConstructor : LogicBlock
    {
        public Variable contentsIn;
        public Variable contentsOut;
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // contentsOut is written only if the constructor returned. The catch accepts every
                // exception and replaces it with one fixed message, so the cause is not kept.
                result.Value = new Material((string)contentsIn.Value);
                contentsOut.Value = contentsIn.Value;
                // ActivateTrigger() is inside the try, so an exception thrown while it runs is
                // also caught, and Error then fires after the success trigger was already started.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Creates a new Material from a Shader, using the same try/catch pattern as
    /// MaterialConstructor.
    /// </summary>
    [VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - shader (Shader)\r\n\r\nOutput parameters:\r\n - shader (Shader)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    public class MaterialConstructor1 : LogicBlock
    {
        public Variable shaderIn;
        public Variable shaderOut;
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // A value that is not a Shader makes the cast throw InvalidCastException, which
                // lands in the catch and fires Error rather than escaping.
                result.Value = new Material((Shader)shaderIn.Value);
                shaderOut.Value = shaderIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Creates a new Material from an existing one, using the same try/catch pattern as the other
    /// constructors.
    /// </summary>
    [VisualLogicBlockDescription("Material Constructor\r\n\r\nInput parameters:\r\n - source (Material)\r\n\r\nOutput parameters:\r\n - source (Material)\r\n - result (Instance of Material)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Material", ParentName = "Material Create")]
    public class MaterialConstructor2 : LogicBlock
    {
        public Variable sourceIn;
        public Variable sourceOut;
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // new Material(Material) builds a separate material with the source's shader and
                // property values. sourceOut passes on the original and result holds the copy.
                result.Value = new Material((Material)sourceIn.Value);
                sourceOut.Value = sourceIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }

#endregion

#region MasterServerEvent

    /// <summary>
    /// Compares two MasterServerEvent values and branches on whether they are equal.
    /// </summary>
    [VisualLogicBlockDescription("Compares the two MasterServerEvent enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/MasterServerEvent", ParentName = "MasterServerEvent Do")]
    public class MasterServerEventCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both sides are cast to the enum before ==, so the comparison uses the underlying
            // values. For example, two RegistrationSucceeded values give true and fire the
            // parameterless trigger.
            result.Value = (MasterServerEvent)lhs.Value == (MasterServerEvent)rhs.Value;
            if ((bool) result.Value) { ActivateTrigger(); }
            else { ActivateTrigger("FALSE"); }
        }
    }

#endregion

#region LineRenderer

    /// <summary>
    /// Reads LineRenderer.useWorldSpace into useworldspaceOut, or fires Error with a fixed message
    /// when the renderer is missing.
    /// </summary>
    [VisualLogicBlockDescription("Return useWorldSpace (Boolean) property of LineRenderer")]
    [VisualLogicBlock("useWorldSpace", "UnityEngine/LineRenderer", ParentName = "LineRenderer Get")]
    public class LineRendereruseWorldSpaceGet : LogicBlock
    {
        public Variable LineRendererIn;
        public Variable useworldspaceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // v is the constant true, so the else-if below holds for every non-null renderer, and
            // exactly one of the two branches runs.
            const bool v = true;
            // Because of as plus Unity's overloaded ==, a value of another type, a null and a
            // destroyed renderer all take the Error branch.
            var lineRenderer = LineRendererIn.Value as LineRenderer;
            var t = lineRenderer != null;
            if (!t) 
            {
                errorMessage.Value = "LineRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (t == v)
            {
                useworldspaceOut.Value = lineRenderer.useWorldSpace;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Sets useWorldSpace on a LineRenderer, then passes the same renderer on through
    /// LineRendererOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets useWorldSpace (Boolean) property of LineRenderer")]
    [VisualLogicBlock("useWorldSpace", "UnityEngine/LineRenderer", ParentName = "LineRenderer Set")]
    public class LineRendereruseWorldSpaceSet : LogicBlock
    {
        public Variable LineRendererIn;
        public Variable useWorldSpaceIn;
        public Variable LineRendererOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool v = true;
            var lineRenderer = LineRendererIn.Value as LineRenderer;
            var t = lineRenderer != null;
            if (!t) 
            {
                errorMessage.Value = "LineRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (t == v)
            {
                // useWorldSpaceIn is cast to bool without a check. True makes the line's positions
                // world coordinates, and false makes them local to the renderer's transform.
                lineRenderer.useWorldSpace = (bool) useWorldSpaceIn.Value;
                LineRendererOut.Value = lineRenderer;
                ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Reads isPartOfStaticBatch, which LineRenderer inherits from Renderer; that is why the block
    /// is grouped under an "[Inherited]" parent.
    /// </summary>
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of LineRenderer")]
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRendererisPartOfStaticBatchGet : LogicBlock
    {
        public Variable LineRendererIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
        public Variable ispartofstaticbatchOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool v = true;
            var lineRenderer = LineRendererIn.Value as LineRenderer;
            var t = lineRenderer != null;
            if (!t) 
            {
                errorMessage.Value = "LineRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (t == v)
            {
                // This is a read-only property. It is true when Unity has combined the renderer
                // into a static batch.
                ispartofstaticbatchOut.Value = lineRenderer.isPartOfStaticBatch;
                ActivateTrigger();
            }
        }
    }

#endregion
}
