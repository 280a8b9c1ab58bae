/*
 * Wraps writes to single CharacterController properties as visual logic blocks, one class per
 * property, each taking the controller and the new value as inputs. Each In reads the controller
 * through an as cast; when that yields null it writes the fixed message to errorMessage, fires
 * Error and changes nothing. Otherwise it casts the value input to the property's type, assigns
 * it, forwards the same controller through CharacterControllerOut and activates a trigger. Exit
 * and Error are registered in OnInitializeDefaultData, as in the getter blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets enabled from enabledIn, declared as a bool input named enabled.
    /// </summary>
    [VisualLogicBlock("enabled","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of CharacterController")]
    public class CharacterControllerenabledSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        
        /// <summary>
        /// Receives the same controller instance after a successful write, so a later block can
        /// take it as its own input.
        /// </summary>
        public Variable CharacterControllerOut;
        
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
            
			// A missing controller skips both the write and CharacterControllerOut, and fires
			// Error.
			if (isCharacterControllerNull == false)
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			if (isCharacterControllerNull == isNotNull)
			{
				// (bool) is an unboxing cast: a null input throws NullReferenceException and a
				// boxed int such as 1 throws InvalidCastException; neither case reaches the Error
				// trigger.
				characterControllerFromNode.enabled = (bool) enabledIn.Value;
				// CharacterController is a class, so this passes the changed object itself, not a
				// copy.
				CharacterControllerOut.Value = characterControllerFromNode;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Sets isTrigger from isTriggerIn, using the same unboxing cast and forwarding as the enabled
    /// setter.
    /// </summary>
    [VisualLogicBlock("isTrigger","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CharacterController")]
    public class CharacterControllerisTriggerSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable isTriggerIn;
        
        public Variable CharacterControllerOut;
        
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
				// Assigning the property before forwarding means the forwarded controller already
				// has the new flag.
				characterControllerFromNode.isTrigger = (bool) isTriggerIn.Value;
				CharacterControllerOut.Value = characterControllerFromNode;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Sets material from materialIn.
    /// </summary>
    [VisualLogicBlock("material","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of CharacterController")]
    public class CharacterControllermaterialSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable materialIn;
        
        public Variable CharacterControllerOut;
        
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
				// A reference cast: a null input passes and assigns null, while an object of
				// another type throws InvalidCastException.
				characterControllerFromNode.material = (PhysicMaterial) materialIn.Value;
				CharacterControllerOut.Value = characterControllerFromNode;
				ActivateTrigger();
			}
		}
	}
    
    
    /// <summary>
    /// Sets sharedMaterial from sharedMaterialIn, with the same cast rules as the material setter.
    /// </summary>
    [VisualLogicBlock("sharedMaterial","UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of CharacterController")]
    public class CharacterControllersharedMaterialSet : LogicBlock
    {
        public Variable CharacterControllerIn;
        public Variable sharedMaterialIn;
        
        public Variable CharacterControllerOut;
        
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
				characterControllerFromNode.sharedMaterial = (PhysicMaterial) sharedMaterialIn.Value;
				CharacterControllerOut.Value = characterControllerFromNode;
				// The trigger fires only after both the property and CharacterControllerOut have
				// been written.
				ActivateTrigger();
			}
		}
	}
}
