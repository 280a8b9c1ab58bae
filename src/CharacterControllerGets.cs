/*
 * Exposes CharacterController properties to visual logic graphs, one block class per property, all
 * listed under the same getter parent in the UnityEngine/CharacterController category. Every block
 * runs the same way: OnInitializeDefaultData registers the Exit and Error output triggers, then
 * the In entry trigger reads the controller from CharacterControllerIn, copies one property into
 * its output variable and activates a trigger. When the input is null or not a
 * CharacterController, In writes a fixed message to errorMessage, fires Error and leaves the
 * property output unwritten. The blocks share no state; each touches only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the enabled flag of the connected controller into enabledOut, which is declared as a
    /// bool output named enabled.
    /// </summary>
    [VisualLogicBlock("enabled","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of CharacterController")]
    public class CharacterControllerenabledGet : LogicBlock
    {
        /// <summary>
        /// Controller to read. The as cast in In turns both a null value and a value of any other
        /// type into null, so both end on the Error path.
        /// </summary>
        public Variable CharacterControllerIn;
        
        /// <summary>
        /// In writes it only on the success path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
        
        /// <summary>
        /// In writes it only on the Error path, always with the same fixed text, and does not clear
        /// it on a later successful run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error outlets; In fires Error by that exact name, so both strings
        /// have to stay in step.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Constant that the presence flag is compared with in the second branch.
            const bool isNotNull = true;
            
            // isCharacterControllerNull is true when a controller was found: a null or wrong-typed
            // input gives false and takes the error branch, while a real controller gives true.
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			// The message is written before Error fires so it is already set when the trigger
			// activates; the return stops the property read from touching a null reference.
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Past the early return the flag is true, so this test always passes here.
			if (isCharacterControllerNull == isNotNull)
			{
				// The output is assigned before ActivateTrigger so it already holds the property
				// value when the trigger fires.
				enabledOut.Value = characterControllerFromNode.enabled;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Reads attachedRigidbody, the Rigidbody the controller is attached to, into
    /// attachedrigidbodyOut.
    /// </summary>
    [VisualLogicBlock("attachedRigidbody","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of CharacterController")]
    public class CharacterControllerattachedRigidbodyGet : LogicBlock
    {
        /// <summary>
        /// Same controller input and as-cast check as the enabled reader.
        /// </summary>
        public Variable CharacterControllerIn;
        
        public Variable attachedrigidbodyOut;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The two outlets are registered exactly as in the enabled reader.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// Only the controller is null-checked; if no Rigidbody is attached the property
				// returns null, which is passed out on the normal path rather than through Error.
				attachedrigidbodyOut.Value = characterControllerFromNode.attachedRigidbody;
				// The trigger fires even when the property value is null.
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Reads the controller's isTrigger flag into istriggerOut.
    /// </summary>
    [VisualLogicBlock("isTrigger","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of CharacterController")]
    public class CharacterControllerisTriggerGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        public Variable istriggerOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			// A missing controller sends the fixed message through errorMessage and fires Error;
			// istriggerOut is not written.
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// Writes the flag, then fires the trigger, in the same order as the other readers.
				istriggerOut.Value = characterControllerFromNode.isTrigger;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Reads the material property into materialOut; the sharedMaterial reader below reads the
    /// separate sharedMaterial property.
    /// </summary>
    [VisualLogicBlock("material","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return material (PhysicMaterial) property of CharacterController")]
    public class CharacterControllermaterialGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        public Variable materialOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            // A wrong-typed input gives false here just as a null one does.
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// Whatever the property returns, including null, is stored without further checks.
				materialOut.Value = characterControllerFromNode.material;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Reads sharedMaterial into sharedmaterialOut, guarded by the same controller check.
    /// </summary>
    [VisualLogicBlock("sharedMaterial","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CharacterController")]
    public class CharacterControllersharedMaterialGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        public Variable sharedmaterialOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// The result reaches the output before the trigger fires.
				sharedmaterialOut.Value = characterControllerFromNode.sharedMaterial;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Reads the controller's bounds into boundsOut.
    /// </summary>
    [VisualLogicBlock("bounds","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of CharacterController")]
    public class CharacterControllerboundsGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        public Variable boundsOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			// With no controller the block fails rather than producing a default Bounds, so
			// boundsOut is not written.
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				boundsOut.Value = characterControllerFromNode.bounds;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// [Obsolete()] with no arguments makes any code referencing this class compile with a warning,
    /// not an error; the block itself still reads transform into transformOut.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("transform","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of CharacterController")]
    public class CharacterControllertransformGet : LogicBlock
    {
        /// <summary>
        /// Controller input; the cast and null check are the same as in the non-obsolete readers.
        /// </summary>
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// transform comes from the Component base, so it is read from the controller like
				// any of its own properties.
				transformOut.Value = characterControllerFromNode.transform;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the rigidbody accessor, built like the transform reader and typed as a
    /// Rigidbody output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("rigidbody","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CharacterController")]
    public class CharacterControllerrigidbodyGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// The value is passed on as returned, whether or not it is null.
				rigidbodyOut.Value = characterControllerFromNode.rigidbody;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the camera accessor, following the same check-then-read flow.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("camera","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of CharacterController")]
    public class CharacterControllercameraGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        public Variable cameraOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				// The text is the same for a null input and for an input of another type, so the
				// message alone cannot tell the two apart.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				cameraOut.Value = characterControllerFromNode.camera;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the light accessor, with lightOut declared as a Light output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("light","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return light (Light) property of CharacterController")]
    public class CharacterControllerlightGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				// Error fires and In returns before lightOut is touched.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				lightOut.Value = characterControllerFromNode.light;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the animation accessor, typed as an Animation output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("animation","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of CharacterController")]
    public class CharacterControlleranimationGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// The animation value goes out unchecked, as in the other readers.
				animationOut.Value = characterControllerFromNode.animation;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for constantForce, exposed as constantforceOut with the display name
    /// constantForce.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("constantForce","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CharacterController")]
    public class CharacterControllerconstantForceGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				// Same guard as above: the flag must be true before the property is read.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				constantforceOut.Value = characterControllerFromNode.constantForce;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the renderer accessor, typed as a Renderer output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("renderer","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of CharacterController")]
    public class CharacterControllerrendererGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        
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
            const bool isNotNull = true;
            
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				// The message is the same literal used by every reader in this file.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// Written before the trigger, like every reader.
				rendererOut.Value = characterControllerFromNode.renderer;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Obsolete reader for the audio accessor, exposed as an AudioSource output named audio.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("audio","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of CharacterController")]
    public class CharacterControlleraudioGet : LogicBlock
    {
        public Variable CharacterControllerIn;
        
        [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
        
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
            const bool isNotNull = true;
            
            // The input is read again on each entry, so the block uses the controller connected at
            // the moment In runs.
            CharacterController characterControllerFromNode = CharacterControllerIn.Value as CharacterController;
            bool isCharacterControllerNull = characterControllerFromNode != null;
            
            
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// As in every reader here, Error is the only path that returns early; otherwise
				// the output is written and the trigger fires.
				audioOut.Value = characterControllerFromNode.audio;
				ActivateTrigger();
			}
		}
	}
}
