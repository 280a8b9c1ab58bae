/*
 * Exposes SendMessage, BroadcastMessage and GetInstanceID on a BoxCollider as visual-logic "Do"
 * blocks, one class per overload, all marked Obsolete. Each In entry trigger casts BoxColliderIn
 * to BoxCollider and goes to "Error" with a message when that yields null. Otherwise it hands the
 * inputs unchanged to the Unity call, then copies each input into its matching Out variable,
 * stores the collider in result and fires the parameterless trigger. The GetInstanceID block
 * instead writes the returned Int32 into result and echoes nothing. The classes share no state;
 * every Variable field belongs to its own block instance.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
"), Obsolete]
    public class BoxColliderSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Registers the "Error" output fired on a missing collider and the "Exit" output alongside
        /// the success path through the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast returns null for a null input or a value that is not a BoxCollider, and
            // the check below uses UnityEngine.Object's equality operator, so a destroyed collider
            // is also treated as null.
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                // Written before the trigger fires so blocks wired to Error can read the text; a
                // later successful call leaves it in place.
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessage targets the GameObject the collider is attached to, calling methodName
            // on each MonoBehaviour there. valueIn is passed without a cast, so any object or null
            // can be the argument. A null methodName casts to a null string without throwing, but
            // a non-string value throws InvalidCastException before anything is sent.
            BoxColliderValue.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value);
			// Inputs are echoed to outputs only after the call returns, so if a cast or the call
			// throws, the outputs keep earlier values and no trigger fires.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
            // result receives the collider itself rather than a return value, since SendMessage
            // returns void; later blocks can keep using the same instance.
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        /// <summary>
        /// The instance input carries no Parameter attribute; the block description lists it as
        /// "BoxCollider Instance".
        /// </summary>
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;

        public Variable result;

    }
    
    [VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
"), Obsolete]
    public class BoxColliderSendMessageDo2 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With no options or argument, this overload leaves both to Unity's defaults for
            // SendMessage.
            BoxColliderValue.SendMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

    }
    
    [VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), Obsolete]
    public class BoxColliderSendMessageDo3 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must unbox to SendMessageOptions; a null there throws
            // NullReferenceException before any message is sent, and methodNameOut stays
            // unchanged.
            BoxColliderValue.SendMessage((string)this.methodNameIn.Value, (UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

    }
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
"), Obsolete]
    public class BoxColliderBroadcastMessageDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same null handling as the SendMessage blocks: a null, destroyed or wrongly typed
            // instance goes to Error without broadcasting.
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // BroadcastMessage reaches MonoBehaviours on the collider's GameObject and on its
            // children. The (object) cast on parameterIn only selects the overload taking an
            // object argument. A null in optionsIn throws before the broadcast starts.
            BoxColliderValue.BroadcastMessage((string)this.methodNameIn.Value, (object)this.parameterIn.Value, (UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			// parameterOut receives the same reference that was passed, so a mutable argument
			// changed by a receiver shows those changes downstream.
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

    }
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
"), Obsolete]
    public class BoxColliderBroadcastMessageDo1 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Same as the four-argument broadcast but without options, so Unity's default
            // SendMessageOptions applies.
            BoxColliderValue.BroadcastMessage((string)this.methodNameIn.Value, (object)this.parameterIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        public Variable result;

    }
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
"), Obsolete]
    public class BoxColliderBroadcastMessageDo2 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the method name is sent; receivers are invoked without an argument and with
            // Unity's default options.
            BoxColliderValue.BroadcastMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

    }
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), Obsolete]
    public class BoxColliderBroadcastMessageDo3 : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Sends options but no argument; as in the other option overloads, a null or
            // non-SendMessageOptions value in optionsIn throws before the call.
            BoxColliderValue.BroadcastMessage((string)this.methodNameIn.Value, (UnityEngine.SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
            result.Value = BoxColliderValue;
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

    }
    
    [VisualLogicBlock("GetInstanceID", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [VisualLogicBlockDescription(@"BoxCollider.GetInstanceID()

Input parameters:
 - BoxCollider Instance (BoxCollider)

Output parameters:
 - result (Int32)
"), Obsolete]
    public class BoxColliderGetInstanceIDDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            BoxCollider BoxColliderValue = this.BoxColliderIn.Value as BoxCollider;
            
            if (BoxColliderValue == null)
            {
                this.errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The ID is stored boxed as an Int32 in result. Unlike the message blocks, result
            // holds this number instead of the collider, and no input is echoed.
            result.Value = BoxColliderValue.GetInstanceID();
            ActivateTrigger();
        }
        
        public Variable BoxColliderIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Here result is declared as an Int32 output through a Parameter attribute, whereas in the
        /// message blocks above result carries no attribute and holds the collider.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

    }
}
