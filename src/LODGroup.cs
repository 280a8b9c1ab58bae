/*
 * Exposes properties and one method of a Unity LODGroup as visual-logic blocks, with one
 * LogicBlock subclass per getter, setter or call. Each block's entry method In casts its input
 * Variable to LODGroup. A null, destroyed or wrong-typed input writes an error message and fires
 * the Error trigger. Otherwise the block reads or writes one member, stores the outputs and calls
 * ActivateTrigger with no name. Setters also pass the same LODGroup on through an output, and the
 * blocks share no state beyond their own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region renderer

    /// <summary>
    /// Getter for the renderer shortcut that LODGroup inherits from Component. The pattern here
    /// repeats in every getter below: guard the input, then copy one property into one output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("renderer", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGrouprendererGet : LogicBlock
    {
        /// <summary>
        /// Holds the LODGroup to read. In casts its Value with as, so a null Value and an object of
        /// any other type both end up as a null l and take the error path.
        /// </summary>
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
		
		/// <summary>
		/// Written only on the error path. A successful run leaves whatever message an earlier
		/// failed run stored here.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// Registers the Exit and Error output triggers. In fires Error by name when the input is
		/// missing, and calls ActivateTrigger without a name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	// t is a constant true, used only in the comparison further down.
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            // l has the declared type LODGroup, so this comparison uses UnityEngine.Object's
            // overloaded inequality. A destroyed LODGroup therefore counts as null here, just like
            // a plain null reference.
            bool c = l != null;
		    // Example: if LODGroupIn holds a Transform, the as cast yields null, c is false, and
		    // this branch sets the message and fires Error.
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            // Returning here stops the success branch from running, so rendererOut keeps its
	            // previous value after a failure.
	            return;
	        }
            // The null case has already returned, so c equals t at this point and this block runs
            // on every non-failing call.
            if (c == t)
            {
                // The property is read once, when In runs. Later changes on the LODGroup's object
                // are not reflected in rendererOut until the block runs again.
                rendererOut.Value = l.renderer;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region audio

    /// <summary>
    /// Same guard and trigger flow as the renderer block, but it reads the audio shortcut into an
    /// AudioSource output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("audio", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupaudioGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	// As in each block here, t only feeds the later c == t test, which holds whenever the
        	// null guard lets execution continue.
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // This assignment is the only step that differs from the other getters.
                audioOut.Value = l.audio;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region guiText

    /// <summary>
    /// Getter for the guiText shortcut, with the same null guard, error message text and triggers
    /// as the other getters.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("guiText", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupguiTextGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Stores the guiText value read at call time; the error output is not touched on
                // this path.
                guitextOut.Value = l.guiText;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region networkView

    /// <summary>
    /// Getter for the networkView shortcut, giving a NetworkView output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("networkView", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupnetworkViewGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Reached only after the guard, so l is a live LODGroup when networkView is read.
                networkviewOut.Value = l.networkView;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region guiTexture

    /// <summary>
    /// Getter for the guiTexture shortcut, with a GUITexture output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("guiTexture", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupguiTextureGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Copies the guiTexture value and then fires the unnamed success trigger, in that
                // order, so downstream blocks see the new output.
                guitextureOut.Value = l.guiTexture;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region collider

    /// <summary>
    /// Getter for the collider shortcut, with a Collider output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("collider", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupcolliderGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Writes the output before ActivateTrigger, as every block here does.
                colliderOut.Value = l.collider;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region hingeJoint

    /// <summary>
    /// Getter for the hingeJoint shortcut, with a HingeJoint output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGrouphingeJointGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Copies the current hingeJoint value into hingejointOut.
                hingejointOut.Value = l.hingeJoint;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region particleEmitter

    /// <summary>
    /// Getter for the particleEmitter shortcut, with a ParticleEmitter output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("particleEmitter", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupparticleEmitterGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Copies the current particleEmitter value into particleemitterOut.
                particleemitterOut.Value = l.particleEmitter;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region particleSystem

    /// <summary>
    /// Getter for the particleSystem shortcut. Unlike its neighbours, this class carries no
    /// Obsolete attribute, so code that references it gets no compiler warning.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of LODGroup")]
    [VisualLogicBlock("particleSystem", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupparticleSystemGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Copies the current particleSystem value into particlesystemOut.
                particlesystemOut.Value = l.particleSystem;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region gameObject

    /// <summary>
    /// Getter that returns the GameObject the LODGroup is attached to.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("gameObject", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupgameObjectGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // For a LODGroup that passed the guard, gameObject is the object that holds it.
                gameobjectOut.Value = l.gameObject;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region tag

    /// <summary>
    /// Getter for the tag. Its region name and menu name match the setter below; only the
    /// ParentName, Get or Set, tells the two apart.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGrouptagGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // A component's tag is its GameObject's tag, so this reads the tag shared by every
                // component on that object.
                tagOut.Value = l.tag;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region tag

    /// <summary>
    /// Setter for the tag. It writes the tagIn value to the LODGroup and then forwards the same
    /// instance.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Set")]
    public class LODGrouptagSet : LogicBlock
    {
        public Variable LODGroupIn;
		
		/// <summary>
		/// The new tag. It is read only after the LODGroup guard passes, so a null LODGroup fails
		/// before this input is cast.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;
		
        /// <summary>
        /// Output carrying the LODGroup after the change, so one wire can feed the changed object
        /// into the next block.
        /// </summary>
        public Variable LODGroupOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // The explicit string cast lets a null Value through but throws
                // InvalidCastException for any other type. Because this happens before LODGroupOut
                // is set, a throw leaves no output and fires no trigger.
                l.tag = (String)tagIn.Value;
                // Passes on the same LODGroup reference, not a copy, so the next block sees the
                // changed tag.
                LODGroupOut.Value = l;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region name

    /// <summary>
    /// Getter for the name, with a String output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGroupnameGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
        public Variable nameOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Component.name reports the GameObject's name, so every component on that object
                // returns the same string.
                nameOut.Value = l.name;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region name

    /// <summary>
    /// Setter for the name. It follows the same order as the tag setter: guard, assign, forward the
    /// instance, then fire the success trigger.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Set")]
    public class LODGroupnameSet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
		
        public Variable LODGroupOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // Writing name through a component renames its GameObject, so the new name shows
                // up on every component of that object. The cast rules match the tag setter: null
                // passes, and a non-string throws before any output is set.
                l.name = (String)nameIn.Value;
                // Forwards the renamed LODGroup instance itself.
                LODGroupOut.Value = l;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region hideFlags

    /// <summary>
    /// Getter for hideFlags, with a HideFlags output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Get")]
    public class LODGrouphideFlagsGet : LogicBlock
    {
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // hideFlags belongs to this LODGroup object itself, not to its GameObject, so
                // other components on the same object can hold different flags.
                hideflagsOut.Value = l.hideFlags;
                ActivateTrigger();
            }
        }
	}
    #endregion
	
    #region hideFlags

    /// <summary>
    /// Setter for hideFlags. It assigns the flags to the LODGroup and forwards the instance.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of LODGroup")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Set")]
    public class LODGrouphideFlagsSet : LogicBlock
    {
        public Variable LODGroupIn;
		
		/// <summary>
		/// The flags to apply. This Variable is read only after the LODGroup guard passes.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
		
        public Variable LODGroupOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
        	bool t = true;
            LODGroup l = LODGroupIn.Value as LODGroup;
            bool c = l != null;
		    if (c != true)
	        {
	            errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            if (c == t)
            {
                // When Value holds a boxed value, this cast unboxes it: null throws
                // NullReferenceException and a boxed value of another type throws
                // InvalidCastException. Either way the throw comes before LODGroupOut is written
                // or any trigger fires.
                l.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // Forwards the same LODGroup, now carrying the new flags.
                LODGroupOut.Value = l;
                ActivateTrigger();
            }
        }
	}
	#endregion
	
    #region GetComponent

    /// <summary>
    /// LODGroup.GetComponent()
    /// <para>&#160;</para>Input parameters:<para>&#160;&#160;- LODGroup Instance (LODGroup)</para><para>&#160;&#160;- type (Type)</para><para>&#160;</para>Output parameters:<para>&#160;&#160;- type (Type)</para><para>&#160;&#160;- result (Component)</para>
    /// </summary>
    [VisualLogicBlockDescription("LODGroup.GetComponent()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/LODGroup", ParentName = "[Inherited] LODGroup Do")]
    public class LODGroupGetComponentDo : LogicBlock
    {
        /// <summary>
        /// The component whose GameObject is searched. A null or non-LODGroup Value fails the guard
        /// in In.
        /// </summary>
        public Variable LODGroupIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// The component type to look for. It is cast to System.Type only after the LODGroup guard
		/// passes.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
		
		/// <summary>
		/// Receives the same Type object that typeIn held, written after the lookup.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
		
		/// <summary>
		/// The component found, or null when none of the requested type is attached.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;
		
		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // Unlike the property blocks, the null test is written directly on l, with no boolean
            // flags. It still uses UnityEngine.Object's overloaded comparison, so a destroyed
            // instance fails too.
            LODGroup l = LODGroupIn.Value as LODGroup;
	        if (l == null)
	        {
	            // The text here differs from the property blocks' "LODGroup is NULL", so anything
	            // matching on the message must allow for both.
	            errorMessage.Value = "LODGroup Instance is NULL";
                ActivateTrigger("Error");
	            return;
	        }
            // Looks up a component of the given type on the LODGroup's GameObject, and stores null
            // when none is found. The reference cast throws InvalidCastException for a non-Type
            // value; if that happens, neither result nor typeOut is written.
            result.Value = l.GetComponent((System.Type)typeIn.Value);
            // Copies the requested Type to typeOut unchanged, after result is set. On the error
            // path typeOut keeps its previous value.
            typeOut.Value = typeIn.Value;
            // Fires the success trigger only after both outputs are written.
            ActivateTrigger();
        }
	}
	#endregion
}
