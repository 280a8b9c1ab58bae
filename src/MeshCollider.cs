/*
 * Exposes single MeshCollider properties as visual logic blocks, one class per property read (Get)
 * or property write (Set). Each block registers an Exit and an Error output trigger at
 * initialization. When its In entry trigger fires, it casts MeshColliderIn.Value to MeshCollider.
 * A failed cast or missing collider writes a fixed message to errorMessage, fires Error and stops;
 * otherwise a Get block copies the property into its output variable, or a Set block writes the
 * input into the property and republishes the collider, and then the parameterless trigger fires.
 * The blocks share no state beyond their own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads MeshCollider.animation into animationOut. This block and every one after it follow the
    /// same pattern and differ only in the property touched and the field that receives it, so a
    /// change to the null handling or trigger order has to be repeated in each class.
    /// </summary>
    [VisualLogicBlockAttribute("animation", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return animation (Animation) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollideranimationGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Source of the collider for In, which reads its Value with an as-cast, so an input
        /// holding some other type is handled exactly like a null input.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Declared with type UnityEngine.Animation; written only on the success path, so after an
        /// Error it still holds whatever value it had before.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Obvobex.Elrivik.Runtime.Variable animationOut;
        /// <summary>
        /// Written only when the input is missing. A successful run does not clear it, so a message
        /// from an earlier failure can remain visible.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        /// <summary>
        /// Registers the two named outputs. The string "Error" here must match the one passed to
        /// ActivateTrigger("Error") in In exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        /// <summary>
        /// Order matters here: the null check returns before the property read, so a.animation is
        /// never evaluated on a missing collider. Worked case: an input holding a MeshCollider
        /// reaches the read and the parameterless trigger, while an input holding null or a
        /// different component sets errorMessage to "MeshCollider is NULL" and fires only Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // b is the constant true that isNotNull is compared against further down.
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            // The comparison uses UnityEngine.Object's overloaded inequality, so a collider that
            // has already been destroyed also counts as null here, not only a null reference.
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            // The false case has already returned above, so isNotNull is true at this point and
            // this branch runs on every call that reaches it.
            if(isNotNull==b)
            {
                
                animationOut.Value = a.animation;
                
            }
            
            
            // Fires only after the output has been set, so any block reached through this trigger
            // reads the new value.
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads constantForce into constantforceOut, with the same null guard and trigger order as the
    /// animation block.
    /// </summary>
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return constantForce (ConstantForce) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderconstantForceGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// The declared type UnityEngine.ConstantForce has to agree with the property assigned in
        /// In, since the attribute is the only place the output type is stated.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Obvobex.Elrivik.Runtime.Variable constantforceOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        /// <summary>
        /// A null or non-MeshCollider input goes to Error without touching constantforceOut.
        /// Otherwise the property value is stored exactly as returned, with no check on the result
        /// itself.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // The property result is passed on unchecked; a null result still takes the
                // success path.
                constantforceOut.Value = a.constantForce;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads renderer into rendererOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("renderer", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return renderer (Renderer) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderrendererGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Declared as the Renderer base type, so the output can carry whatever Renderer subclass
        /// the property returns.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Obvobex.Elrivik.Runtime.Variable rendererOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            // An as-cast never throws. A wrong input type simply yields null and is reported with
            // the same null message.
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Stored only after the guard has ruled out a missing collider.
                rendererOut.Value = a.renderer;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads audio into audioOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("audio", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return audio (AudioSource) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollideraudioGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Typed as AudioSource to match the declared return type of the audio property.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Obvobex.Elrivik.Runtime.Variable audioOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                // This message text is identical in every block of this file, so it does not say
                // which property was requested.
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                audioOut.Value = a.audio;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads guiText into guitextOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("guiText", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return guiText (GUIText) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderguiTextGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// The declared output type is UnityEngine.GUIText, matching the property read in In.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Obvobex.Elrivik.Runtime.Variable guitextOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Reached only with a non-null collider; the result is stored without inspection.
                guitextOut.Value = a.guiText;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads networkView into networkviewOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("networkView", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return networkView (NetworkView) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidernetworkViewGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Obvobex.Elrivik.Runtime.Variable networkviewOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            // Same as-cast as the other blocks, so a wrong input type and a null input both end on
            // the Error trigger.
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Written before the parameterless trigger below, keeping the output set before
                // any downstream block runs.
                networkviewOut.Value = a.networkView;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads guiTexture into guitextureOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return guiTexture (GUITexture) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderguiTextureGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Obvobex.Elrivik.Runtime.Variable guitextureOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            // Same cast and null test as the other blocks, so both bad input cases share one
            // message and one trigger.
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Assignment happens only on the success path; on Error guitextureOut keeps its
                // previous value.
                guitextureOut.Value = a.guiTexture;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads the collider property of the MeshCollider itself into colliderOut.
    /// </summary>
    [VisualLogicBlockAttribute("collider", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return collider (Collider) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidercolliderGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Declared as the Collider base class, so a MeshCollider or any other Collider subclass
        /// returned by the property fits this output.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
        public Obvobex.Elrivik.Runtime.Variable colliderOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // The property is read from the input collider, and its result is passed on typed
                // as Collider.
                colliderOut.Value = a.collider;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads hingeJoint into hingejointOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return hingeJoint (HingeJoint) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderhingeJointGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Obvobex.Elrivik.Runtime.Variable hingejointOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                // The Error path returns immediately, so hingejointOut is not written and the
                // parameterless trigger is not fired.
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // The property result is stored as returned, including null.
                hingejointOut.Value = a.hingeJoint;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads particleEmitter into particleemitterOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return particleEmitter (ParticleEmitter) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderparticleEmitterGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Reached only when the cast produced a live collider.
                particleemitterOut.Value = a.particleEmitter;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads particleSystem into particlesystemOut. Unlike the other blocks in this file it has no
    /// Obsolete attribute, so code that references this class gets no obsolete warning from the
    /// compiler.
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return particleSystem (ParticleSystem) property of MeshCollider" )]
    public class MeshColliderparticleSystemGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Same success-path write as the other Get blocks; the returned value is stored
                // without a check.
                particlesystemOut.Value = a.particleSystem;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads gameObject into gameobjectOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return gameObject (GameObject) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidergameObjectGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Yields the GameObject the collider is attached to, which gives downstream blocks
                // access to the other components on that object.
                gameobjectOut.Value = a.gameObject;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads the tag string into tagOut; it is the read counterpart of the tag Set block below.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return tag (String) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidertagGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// typeof(string) here matches the string-typed tag property read in In.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // A component's tag is the tag of its GameObject, so this reads the object-wide
                // tag.
                tagOut.Value = a.tag;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Writes tag instead of reading it. It then passes the collider on through MeshColliderOut so
    /// that later blocks can keep working with the same object.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescriptionAttribute ("Sets tag (String) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidertagSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Read once per In call and converted with an explicit (System.String) cast, so a
        /// non-string value throws InvalidCastException instead of being skipped, while a null
        /// value passes the cast.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        /// <summary>
        /// Set only after a successful write; on the Error path it is left unchanged.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable MeshColliderOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            // The collider must be resolved before the tag input is read, so a missing collider
            // ends on Error without the input ever being cast.
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Setting Component.tag changes the tag of the whole GameObject. Unity throws if
                // the string is not a tag defined in the project, and in that case MeshColliderOut
                // and the trigger are not reached.
                a.tag = (System.String) tagIn.Value;
                
            }
            
            // Republishes the same collider reference, so later blocks see the updated tag on the
            // same object.
            MeshColliderOut.Value = a;
            
            // Fires after both the property write and the pass-through, so downstream blocks find
            // MeshColliderOut already filled.
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads name into nameOut; it is the read counterpart of the name Set block below.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return name (String) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidernameGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // For a component, name is the name of its GameObject, so this reads the object's
                // name.
                nameOut.Value = a.name;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Writes name from nameIn and then passes the collider through MeshColliderOut, in the same
    /// order as the tag Set block.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescriptionAttribute ("Sets name (String) property of MeshCollider" )]
    [Obsolete]
    public class MeshCollidernameSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// Converted with an explicit string cast in In, so a non-string value throws instead of
        /// being ignored.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameIn;
        public Obvobex.Elrivik.Runtime.Variable MeshColliderOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // A component's name is its GameObject's name, so this assignment renames the
                // GameObject that every other component on it shares.
                a.name = (System.String) nameIn.Value;
                
            }
            
            // Passes on the same instance whose name was just changed.
            MeshColliderOut.Value = a;
            
            ActivateTrigger();
            
            
        }
    }
    
    /// <summary>
    /// Reads hideFlags into hideflagsOut following the shared Get pattern.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescriptionAttribute ("Return hideFlags (HideFlags) property of MeshCollider" )]
    [Obsolete]
    public class MeshColliderhideFlagsGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable MeshColliderIn;
        /// <summary>
        /// HideFlags is an enum, so unlike most outputs in this file it carries a value type and
        /// cannot be null.
        /// </summary>
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
            
        }

        [EntryTrigger]
        public void In()
        {
            bool b = true;
            MeshCollider a = MeshColliderIn.Value as MeshCollider;
            var isNotNull = a != null;
            if(!isNotNull)
            {
                errorMessage.Value = "MeshCollider is NULL";
                ActivateTrigger("Error") ;
                return ;
            }
            if(isNotNull==b)
            {
                
                // Stores the collider's own hideFlags value, read only after the guard has
                // confirmed the collider exists.
                hideflagsOut.Value = a.hideFlags;
                
            }
            
            
            ActivateTrigger();
            
            
        }
    }
}
