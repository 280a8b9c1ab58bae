/*
 * Exposes properties of a Unity Cubemap as visual logic blocks. Each Get block copies one property
 * into an output variable, and each Set block writes an input value into the property and passes
 * the cubemap on. Every block registers an "Exit" and an "Error" output trigger when its default
 * data is initialised, then does its work when the entry trigger calls In. In first tests that
 * CubemapIn holds a live Cubemap; if it does not, In writes "Cubemap is NULL" to errorMessage and
 * fires "Error". Otherwise it reads or writes the property and calls ActivateTrigger with no name.
 * The blocks share no state beyond their own variables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    /// <summary>
    /// Reads the cubemap's TextureFormat into formatOut as the enum value Unity reports, with no
    /// conversion.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return format (TextureFormat) property of Cubemap")]
    [VisualLogicBlock("format", "UnityEngine/Cubemap", ParentName="Cubemap Get")]
    public class CubemapformatGet : LogicBlock
    {
        
        /// <summary>
        /// Input slot for the cubemap; a null value or a value of any other type sends the block
        /// down the Error path.
        /// </summary>
        public Variable CubemapIn;
        
        /// <summary>
        /// Written only on success, so after an error it still holds whatever an earlier run left
        /// in it.
        /// </summary>
        public Variable formatOut;
        
        /// <summary>
        /// Set only on failure, and in this block always to the same fixed text, so a graph can
        /// show why the Error trigger fired.
        /// </summary>
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers both output triggers; "Error" must match the name that In passes to
        /// ActivateTrigger on the failure path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Runs on the entry trigger and reaches one of the two outcomes per call, unless reading
        /// the property throws.
        /// </summary>
        [EntryTriggerAttribute()]
        public void In()
        {
            // The as-cast yields null both for a missing value and for a value of another type.
            // Because the comparison is typed as Cubemap, Unity's overloaded equality also treats
            // a destroyed cubemap as null here.
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                // The output is assigned before the trigger fires, so a block started from that
                // trigger finds the new value already in place.
                this.formatOut.Value = ((Cubemap)(this.CubemapIn.Value)).format;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Follows the same check-then-read flow as the format block and returns the width in pixels as
    /// an Int32.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return width (Int32) property of Cubemap")]
    [VisualLogicBlock("width", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapwidthGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        /// <summary>
        /// On success it holds the width, for example 512 for a cubemap 512 pixels wide; on error
        /// it is left untouched.
        /// </summary>
        public Variable widthOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                this.widthOut.Value = ((Cubemap)(this.CubemapIn.Value)).width;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Writes widthIn into the cubemap's width and hands the same cubemap on through CubemapOut, so
    /// several Set blocks can be chained on one object.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets width (Int32) property of Cubemap")]
    [VisualLogicBlock("width", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapwidthSet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        /// <summary>
        /// This value is cast straight to Int32 with no check, so a value that cannot be cast
        /// throws out of In instead of reaching the Error trigger.
        /// </summary>
        public Variable widthIn;
        
        /// <summary>
        /// Receives the input value itself rather than a new cubemap, so it holds the same object
        /// the setter has just changed.
        /// </summary>
        public Variable CubemapOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                ((Cubemap)(this.CubemapIn.Value)).width = ((Int32)(this.widthIn.Value));
                // The cubemap is passed on only after the assignment succeeds; if the setter or
                // the cast throws, CubemapOut keeps its old value and no trigger fires.
                this.CubemapOut.Value = this.CubemapIn.Value;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Reads the height in pixels as an Int32; apart from the property and the output name it
    /// matches the width getter.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return height (Int32) property of Cubemap")]
    [VisualLogicBlock("height", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapheightGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable heightOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                this.heightOut.Value = ((Cubemap)(this.CubemapIn.Value)).height;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Mirrors the width setter for height, with the same unchecked Int32 cast on heightIn and the
    /// same order of assignment, pass-through and trigger.
    /// </summary>
    [VisualLogicBlock("height", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    [VisualLogicBlockDescriptionAttribute("Sets height (Int32) property of Cubemap")]
    public class CubemapheightSet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable heightIn;
        
        public Variable CubemapOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                ((Cubemap)(this.CubemapIn.Value)).height = ((Int32)(this.heightIn.Value));
                this.CubemapOut.Value = this.CubemapIn.Value;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Copies the FilterMode enum out. The output here is spelled filtermodeOut, while the matching
    /// setter's input is spelled filterModeIn.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return filterMode (FilterMode) property of Cubemap")]
    [VisualLogicBlock("filterMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapfilterModeGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable filtermodeOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                this.filtermodeOut.Value = ((Cubemap)(this.CubemapIn.Value)).filterMode;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// filterModeIn must hold something that can be cast to FilterMode; a value that cannot be cast
    /// throws at the cast, and the Error trigger does not fire.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets filterMode (FilterMode) property of Cubemap")]
    [VisualLogicBlock("filterMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapfilterModeSet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable filterModeIn;
        
        public Variable CubemapOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                ((Cubemap)(this.CubemapIn.Value)).filterMode = ((FilterMode)(this.filterModeIn.Value));
                // As in the other setters, CubemapOut receives the cubemap only after filterMode
                // has been assigned.
                this.CubemapOut.Value = this.CubemapIn.Value;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Returns the anisotropic filtering level as an Int32 through anisolevelOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return anisoLevel (Int32) property of Cubemap")]
    [VisualLogicBlock("anisoLevel", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapanisoLevelGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable anisolevelOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                this.anisolevelOut.Value = ((Cubemap)(this.CubemapIn.Value)).anisoLevel;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Sets anisoLevel from anisoLevelIn with an Int32 cast. This block does no range check, so the
    /// number goes to Unity exactly as it arrives; for example, 4 is assigned as 4.
    /// </summary>
    [VisualLogicBlock("anisoLevel", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    [VisualLogicBlockDescriptionAttribute("Sets anisoLevel (Int32) property of Cubemap")]
    public class CubemapanisoLevelSet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable anisoLevelIn;
        
        public Variable CubemapOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                ((Cubemap)(this.CubemapIn.Value)).anisoLevel = ((Int32)(this.anisoLevelIn.Value));
                this.CubemapOut.Value = this.CubemapIn.Value;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Returns the cubemap's TextureWrapMode enum through wrapmodeOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return wrapMode (TextureWrapMode) property of Cubemap")]
    [VisualLogicBlock("wrapMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapwrapModeGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable wrapmodeOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                this.wrapmodeOut.Value = ((Cubemap)(this.CubemapIn.Value)).wrapMode;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Writes wrapModeIn into wrapMode after an unchecked cast to TextureWrapMode; a value that
    /// cannot be cast throws before the setter runs.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets wrapMode (TextureWrapMode) property of Cubemap")]
    [VisualLogicBlock("wrapMode", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Set")]
    public class CubemapwrapModeSet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable wrapModeIn;
        
        public Variable CubemapOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                ((Cubemap)(this.CubemapIn.Value)).wrapMode = ((TextureWrapMode)(this.wrapModeIn.Value));
                // Passing the cubemap on after the write lets a following Set block change another
                // property of the same object.
                this.CubemapOut.Value = this.CubemapIn.Value;
                this.ActivateTrigger();
                return;
            }
        }
    }
    
    /// <summary>
    /// Returns mipMapBias as a Single through mipmapbiasOut, copied without rounding.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return mipMapBias (Single) property of Cubemap")]
    [VisualLogicBlock("mipMapBias", "UnityEngine/Cubemap", ParentName="[Inherited] Cubemap Get")]
    public class CubemapmipMapBiasGet : LogicBlock
    {
        
        public Variable CubemapIn;
        
        public Variable mipmapbiasOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            if ((this.CubemapIn.Value as Cubemap == null))
            {
                this.errorMessage.Value = "Cubemap is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if ((this.CubemapIn.Value != null))
            {
                // Like every getter in this file, this reads the property only after the null test
                // has passed, so it never reads from a missing cubemap.
                this.mipmapbiasOut.Value = ((Cubemap)(this.CubemapIn.Value)).mipMapBias;
                this.ActivateTrigger();
                return;
            }
        }
    }
}
