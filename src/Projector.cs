/*
 * Wraps members of a UnityEngine.Projector as visual logic blocks. Each LogicBlock subclass is
 * listed under UnityEngine/Projector by its VisualLogicBlock attributes, exposes Variable fields
 * as its ports, and does its work in the In entry trigger. OnInitializeDefaultData registers the
 * Exit and Error output triggers that In later fires. In reads the Projector from ProjectorIn; if
 * it is missing or not a Projector, In writes errorMessage, fires Error and stops. Otherwise it
 * runs a GetComponent lookup, reads a property or writes one, fills the output Variables, and then
 * calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Projector.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - t (Type)
    /// 
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    /// </summary>
    
    #pragma warning disable 0618
    [VisualLogicBlock("GetComponentInChildren","UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [VisualLogicBlockDescription("Projector.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ProjectorGetComponentInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Holds the Projector this block acts on. Unlike the other ports it has no Parameter
        /// attribute here. In reads its Value with an as-cast, so a value of any other type counts
        /// as missing.
        /// </summary>
        public Variable ProjectorIn;
        /// <summary>
        /// In writes this only on the failure path, just before firing Error; the success path
        /// leaves it untouched.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// The component type to search for. In casts it straight to Type, so a null value passes
        /// through as a null argument. A value of any other type throws InvalidCastException before
        /// any output is written.
        /// </summary>
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        /// <summary>
        /// Copy of tIn, filled only after the lookup returns, so later blocks can read the searched
        /// type next to result.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;
        
        /// <summary>
        /// Receives a matching component found on the projector's GameObject or beneath it. A null
        /// here means nothing matched, and that case still takes the success exit, not Error.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        #pragma warning restore 0618
    
        /// <summary>
        /// Registers the two named output triggers this block can fire. In refers to Error by this
        /// exact name, so the strings must stay in step.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
    
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            // The as-cast yields null both when the port is empty and when it holds something
            // other than a Projector. The comparison below uses UnityEngine.Object equality, so a
            // destroyed Projector also counts as null.
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                // Error fires with errorMessage already set, so handlers on that trigger can read
                // the text. The return keeps the lookup and the success trigger from running.
                ActivateTrigger("Error");
                return;
            }
            // The Type cast selects GetComponentInChildren(Type). For example, with typeof(Camera)
            // the result is a Camera on the projector's object or one of its children, or null
            // when there is none.
            result.Value = ProjectorObj.GetComponentInChildren(((Type)tIn.Value));
            // Runs after the lookup, so if the cast or the call throws, tOut is not updated and no
            // trigger fires.
            tOut.Value = tIn.Value;
            #pragma warning restore 0618
            
            // The parameterless call is the success exit. It is reached only after every output
            // for this run has been written.
            ActivateTrigger ();
        }
    }
    
    /// <summary>
    /// Projector.GetComponent()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - type (System.Type)
    /// 
    /// Output parameters:
    ///  - type (System.Type)
    ///  - result (Component)
    /// </summary>
    
    #pragma warning disable 0618
    [VisualLogicBlock("GetComponent","UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [VisualLogicBlockDescription("Projector.GetComponent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ProjectorGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Same role as ProjectorIn in the block above: the target Projector, read with an as-cast
        /// in In.
        /// </summary>
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Casting to System.Type selects the GetComponent(Type) overload. Unlike
        /// GetComponentInChildren, that overload searches only the projector's own GameObject.
        /// </summary>
        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;
        /// <summary>
        /// Mirror of typeIn, copied after the lookup succeeds.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut;
        
        /// <summary>
        /// Null when the GameObject has no component of the requested type; that case still takes
        /// the success exit.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        #pragma warning restore 0618
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
    
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            // Same missing-or-destroyed test as the other blocks. These three Do blocks report
            // Projector Instance is NULL, while the Get and Set blocks below report Projector is
            // NULL, so anything that matches on the text must allow for both.
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For example, typeIn holding typeof(Projector) returns this same component, because
            // GetComponent searches the object the projector is attached to.
            result.Value = ProjectorObj.GetComponent(((System.Type)typeIn.Value));
            typeOut.Value = typeIn.Value;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    }
    
    /// <summary>
    /// Projector.GetComponent()
    /// 
    /// Input parameters:
    ///  - Projector Instance (Projector)
    ///  - type (System.String)
    /// 
    /// Output parameters:
    ///  - type (System.String)
    ///  - result (Component)
    /// </summary>
    
    #pragma warning disable 0618
    [VisualLogicBlock("GetComponent","UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [VisualLogicBlockDescription("Projector.GetComponent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ProjectorGetComponentDo1 : LogicBlock
    {
        /// <summary>
        /// Target Projector, handled exactly as in the two lookup blocks above.
        /// </summary>
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// A type name as a string. The string cast selects the GetComponent(string) overload, and
        /// a null port value passes through as a null name.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name="type")]
        public Variable typeOut;
        
        /// <summary>
        /// Set to the component whose type name matches typeIn, or to null when none does.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        #pragma warning restore 0618
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
    
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Looks up by name rather than by Type object: a value of "Camera" finds a Camera on
            // the same GameObject. This block shares the display name GetComponent with the one
            // above and differs from it by its string ports.
            result.Value = ProjectorObj.GetComponent(((string)typeIn.Value));
            // Copied only after the lookup returns, matching the order used by the other lookup
            // blocks.
            typeOut.Value = typeIn.Value;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    }
    
        
    /// <summary>
    /// Return guiTexture (GUITexture) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// guiTexture
    /// 
    [VisualLogicBlock("guiTexture","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorguiTextureGet : LogicBlock
    {
        /// <summary>
        /// The Get blocks below share one shape: this input, errorMessage, one output port named
        /// after the property, and an In that reads the property once per trigger.
        /// </summary>
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the projector's guiTexture component shortcut. It is null when the GameObject
        /// has none, and the success exit still fires.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name="guiTexture")]
        public Variable guitextureOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            guitextureOut.Value = ProjectorObj.guiTexture;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorguiTextureGet
        
    /// <summary>
    /// Return guiText (GUIText) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// guiText
    /// 
    [VisualLogicBlock("guiText","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorguiTextGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the guiText shortcut: the GUIText on the projector's GameObject, or null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name="guiText")]
        public Variable guitextOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Records which GUIText is attached when In runs. Adding or removing one later changes
            // nothing here until In runs again.
            guitextOut.Value = ProjectorObj.guiText;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorguiTextGet
        
    /// <summary>
    /// Return networkView (NetworkView) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// networkView
    /// 
    [VisualLogicBlock("networkView","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectornetworkViewGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the networkView shortcut: the NetworkView on the same GameObject, or null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name="networkView")]
        public Variable networkviewOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A missing NetworkView gives null, not an Error; only a missing Projector routes to
            // Error.
            networkviewOut.Value = ProjectorObj.networkView;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectornetworkViewGet
        
    /// <summary>
    /// Return hingeJoint (HingeJoint) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// hingeJoint
    /// 
    [VisualLogicBlock("hingeJoint","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorhingeJointGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the hingeJoint shortcut: the HingeJoint on the projector's GameObject, or
        /// null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Like every Get block here, this writes the output before the success trigger, so
            // handlers on that trigger see the fresh value.
            hingejointOut.Value = ProjectorObj.hingeJoint;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorhingeJointGet
        
    /// <summary>
    /// Return particleEmitter (ParticleEmitter) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// particleEmitter
    /// 
    [VisualLogicBlock("particleEmitter","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorparticleEmitterGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the particleEmitter shortcut: the ParticleEmitter on the same GameObject, or
        /// null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Read under the suppressed obsolete warning; the null check above guards only the
            // Projector, not the value read here.
            particleemitterOut.Value = ProjectorObj.particleEmitter;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorparticleEmitterGet
        
    /// <summary>
    /// Return particleSystem (ParticleSystem) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// particleSystem
    /// 
    [VisualLogicBlock("particleSystem","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Projector")]
    
    #pragma warning disable 0618
    public class ProjectorparticleSystemGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the particleSystem shortcut: the ParticleSystem on the projector's
        /// GameObject, or null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // An empty result still leaves through the success exit, so later blocks must test
            // this port themselves.
            particlesystemOut.Value = ProjectorObj.particleSystem;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorparticleSystemGet
        
    /// <summary>
    /// Return collider (Collider) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// collider
    /// 
    [VisualLogicBlock("collider","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorcolliderGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for the collider shortcut. Any Collider subclass, such as a BoxCollider, arrives
        /// typed as Collider on this port.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name="collider")]
        public Variable colliderOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Returns one Collider from the projector's GameObject, or null when it has none.
            colliderOut.Value = ProjectorObj.collider;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorcolliderGet
        
    /// <summary>
    /// Return gameObject (GameObject) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// gameObject
    /// 
    [VisualLogicBlock("gameObject","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorgameObjectGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the GameObject the projector is attached to, which every sibling component
        /// shares.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name="gameObject")]
        public Variable gameobjectOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // After the null check the component is live, so this read yields the owning object
            // that the other shortcuts search.
            gameobjectOut.Value = ProjectorObj.gameObject;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorgameObjectGet
        
    /// <summary>
    /// Return name (String) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// name
    /// 
    [VisualLogicBlock("name","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return name (String) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectornameGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the name, which for a component is the name of its GameObject.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name="name")]
        public Variable nameOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Sibling components on the same object therefore report this same string.
            nameOut.Value = ProjectorObj.name;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectornameGet
        
    /// <summary>
    /// Return tag (String) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// tag
    /// 
    [VisualLogicBlock("tag","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return tag (String) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectortagGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Receives the tag, which belongs to the GameObject rather than to the projector component
        /// alone.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name="tag")]
        public Variable tagOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Read fresh on each In call; a later tag change shows up only when In runs again.
            tagOut.Value = ProjectorObj.tag;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectortagGet
        
    /// <summary>
    /// Sets name (String) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// name
    /// 
    [VisualLogicBlock("name","UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectornameSet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The new name as a string. The (string) cast in In lets a null value through and throws
        /// InvalidCastException for any other type.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.String), Name="name")]
        public Variable nameIn;
        /// <summary>
        /// Returns the same Projector instance after the write, so further Set blocks can chain on
        /// it without rereading ProjectorIn.
        /// </summary>
        public Variable ProjectorOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Renaming through the component renames its GameObject, so every component on that
            // object reports the new name.
            ProjectorObj.name = (string)nameIn.Value;
            // Assigned only after the write, so a throw from the cast or the setter leaves
            // ProjectorOut as it was.
            ProjectorOut.Value = ProjectorObj;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectornameSet
        
    /// <summary>
    /// Sets tag (String) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// tag
    /// 
    [VisualLogicBlock("tag","UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectortagSet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The new tag, cast to string in In just like nameIn in the block above.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.String), Name="tag")]
        public Variable tagIn;
        /// <summary>
        /// Passes the same instance on after the tag is written, for chaining.
        /// </summary>
        public Variable ProjectorOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Writes the GameObject's tag. Unity accepts only tags defined in the project, so an
            // unknown name throws here and neither trigger fires.
            ProjectorObj.tag = (string)tagIn.Value;
            ProjectorOut.Value = ProjectorObj;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectortagSet
        
    /// <summary>
    /// Return hideFlags (HideFlags) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// hideFlags
    /// 
    [VisualLogicBlock("hideFlags","UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorhideFlagsGet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output for hideFlags, stored boxed as a UnityEngine.HideFlags value.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // HideFlags is a flags enum, so one port value can combine several members, for
            // example HideInHierarchy together with NotEditable.
            hideflagsOut.Value = ProjectorObj.hideFlags;
            #pragma warning restore 0618
            
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorhideFlagsGet
        
    /// <summary>
    /// Sets hideFlags (HideFlags) property of Projector
    /// </summary>
    /// 
    ///////////////////////////////////////////////
    /// hideFlags
    /// 
    [VisualLogicBlock("hideFlags","UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Projector")]
    [Obsolete]
    
    #pragma warning disable 0618
    public class ProjectorhideFlagsSet : LogicBlock
    {
        public Variable ProjectorIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed HideFlags, since In unboxes it directly.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        /// <summary>
        /// The same instance, passed on after its flags have been written.
        /// </summary>
        public Variable ProjectorOut;

        #pragma warning restore 0618

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            #pragma warning disable 0618
            UnityEngine.Projector ProjectorObj = ProjectorIn.Value as UnityEngine.Projector;
            if (ProjectorObj == null)
            {
                errorMessage.Value = "Projector is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing needs a boxed HideFlags. A null value throws NullReferenceException, and a
            // value of an unrelated type such as a string throws InvalidCastException. Both happen
            // before the flags change.
            ProjectorObj.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            ProjectorOut.Value = ProjectorObj;
            #pragma warning restore 0618
            
            // Fires only after both the flags and ProjectorOut have been set.
            ActivateTrigger ();
        }
    } // END BLOCK ProjectorhideFlagsSet
}
