/*
 * Exposes four RenderTexture properties as visual logic blocks, each with a Get block and a Set
 * block: the static active texture, and the width, height and depth of a given texture. Each block
 * registers its output triggers in OnInitializeDefaultData, and In runs when the block's entry
 * trigger fires. The instance blocks read the texture from RenderTextureIn and send a null or
 * destroyed texture to the Error trigger with a message; otherwise they read or write the property
 * and fire the unnamed trigger. Set blocks pass the same texture reference on through
 * RenderTextureOut, so later blocks keep working on that one object.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("active", "UnityEngine/RenderTexture", ParentName="RenderTexture Get")]
    [VisualLogicBlockDescriptionAttribute("Return active (RenderTexture) property of RenderTexture")]
    public class RenderTextureactiveGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the getter method as a string, so renaming activeOut_onGetValue
        /// without changing this string breaks the link. This block has no In method; its value is
        /// produced whenever the getter is called.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate="activeOut_onGetValue")]
        public Variable active;
        public void activeOut_onGetValue(VariableEventArgs args)
        {
            // Reads Unity's global active render texture at the moment of the request, so reads
            // taken before and after a RenderTextureactiveSet block can differ. A null result
            // means no texture is active and rendering goes to the screen.
            args.variableValue = UnityEngine.RenderTexture.active;
        }
    }
    [VisualLogicBlockAttribute("active", "UnityEngine/RenderTexture", ParentName="RenderTexture Set")]
    [VisualLogicBlockDescriptionAttribute("Sets active (RenderTexture) property of RenderTexture")]
    public class RenderTextureactiveSet : LogicBlock
    {
        /// <summary>
        /// Texture to make active. Null is accepted here and clears the active texture, which is
        /// why this block has no null check.
        /// </summary>
        public Variable active;
        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered; with no null check there is no Error path to report.
            RegisterOutputTrigger("Exit");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            // Changes process-wide Unity state rather than a property of one object, so it affects
            // every later render and every RenderTextureactiveGet read. A non-null value that is
            // not a RenderTexture makes the cast throw before any trigger fires.
            UnityEngine.RenderTexture.active = (UnityEngine.RenderTexture)active.Value;
            // Fires the unnamed trigger first and then the custom triggers, in that order.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        /// <summary>
        /// Returns true for this block, which is the only block in this file that also calls
        /// ActivateCustomTriggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlockAttribute("width", "UnityEngine/RenderTexture", ParentName="RenderTexture Get")]
    [VisualLogicBlockDescriptionAttribute("Return width (Int32) property of RenderTexture")]
    public class RenderTexturewidthGet : LogicBlock
    {
        /// <summary>
        /// Input texture. It is read with as, so a value of any other type is treated the same as
        /// null.
        /// </summary>
        public Variable RenderTextureIn;
        public Variable widthOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            var inputObject = RenderTextureIn.Value as RenderTexture;
            // inputObject is typed RenderTexture, so this comparison uses UnityEngine.Object
            // equality and a destroyed texture also counts as null.
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                // The message is set before Error fires, so blocks attached to that trigger can
                // read it.
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // The width is written to the output before the trigger fires, so blocks that run next
            // see the new value.
            widthOut.Value = inputObject.width;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockAttribute("width", "UnityEngine/RenderTexture", ParentName="RenderTexture Set")]
    [VisualLogicBlockDescriptionAttribute("Sets width (Int32) property of RenderTexture")]
    public class RenderTexturewidthSet : LogicBlock
    {
        public Variable RenderTextureIn;
        public Variable widthIn;
        public Variable RenderTextureOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            // Same lookup and null handling as the width Get block, including a destroyed texture
            // going to Error.
            var inputObject = RenderTextureIn.Value as RenderTexture;
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // The cast needs widthIn to hold an Int32. Any other value, including null, throws
            // here, after the null check and before the output or the trigger.
            inputObject.width = (Int32)widthIn.Value;
            // Passes on the same texture object rather than a copy, so chained Set blocks all
            // change one texture.
            RenderTextureOut.Value = inputObject;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockAttribute("height", "UnityEngine/RenderTexture", ParentName="RenderTexture Get")]
    [VisualLogicBlockDescriptionAttribute("Return height (Int32) property of RenderTexture")]
    public class RenderTextureheightGet : LogicBlock
    {
        public Variable RenderTextureIn;
        public Variable heightOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            var inputObject = RenderTextureIn.Value as RenderTexture;
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // Same flow as the width Get block: the value is read from the live texture and set
            // before the trigger.
            heightOut.Value = inputObject.height;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockAttribute("height", "UnityEngine/RenderTexture", ParentName="RenderTexture Set")]
    [VisualLogicBlockDescriptionAttribute("Sets height (Int32) property of RenderTexture")]
    public class RenderTextureheightSet : LogicBlock
    {
        public Variable RenderTextureIn;
        public Variable heightIn;
        public Variable RenderTextureOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            var inputObject = RenderTextureIn.Value as RenderTexture;
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // As with width, heightIn must hold an Int32, or the cast throws before the output is
            // set.
            inputObject.height = (Int32)heightIn.Value;
            // Hands on the same instance, so a width Set followed by this block leaves both
            // changes on one texture.
            RenderTextureOut.Value = inputObject;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockAttribute("depth", "UnityEngine/RenderTexture", ParentName="RenderTexture Get")]
    [VisualLogicBlockDescriptionAttribute("Return depth (Int32) property of RenderTexture")]
    public class RenderTexturedepthGet : LogicBlock
    {
        public Variable RenderTextureIn;
        public Variable depthOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            var inputObject = RenderTextureIn.Value as RenderTexture;
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // Reads the texture's depth value; the null and destroyed-object handling above is the
            // same as for width and height.
            depthOut.Value = inputObject.depth;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockAttribute("depth", "UnityEngine/RenderTexture", ParentName="RenderTexture Set")]
    [VisualLogicBlockDescriptionAttribute("Sets depth (Int32) property of RenderTexture")]
    public class RenderTexturedepthSet : LogicBlock
    {
        public Variable RenderTextureIn;
        public Variable depthIn;
        public Variable RenderTextureOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            var objectConnected = true;
            var inputObject = RenderTextureIn.Value as RenderTexture;
            var objectIsNotNull = inputObject != null;
            if(!objectIsNotNull) {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(objectIsNotNull != objectConnected) {
                return;
            }
            // depthIn must hold an Int32 for the cast to succeed. A throw here leaves
            // RenderTextureOut unchanged and fires no trigger.
            inputObject.depth = (Int32)depthIn.Value;
            RenderTextureOut.Value = inputObject;
            ActivateTrigger();
        }
    }
}
