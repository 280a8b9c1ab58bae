/*
 * Visual-logic blocks wrap Component.BroadcastMessage and Object.GetInstanceID for a
 * ParticleRenderer, with one block class per BroadcastMessage overload. Each In method casts the
 * instance input and sends a null or wrong-typed value to the Error trigger with a message.
 * Otherwise it makes the call and fires the no-argument trigger, and the BroadcastMessage blocks
 * first copy their inputs to the matching outputs. The four BroadcastMessage blocks differ only in
 * which of parameter and options they take. They share the menu name and parent, so the overload
 * is chosen by picking the class.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sends a message to any GameObject attached to the visual script.
    /// This method will execute any function with a matching name on any script attached to such GameObject.
    /// </summary>
    /// <param name="methodName">Name of the method to call.</param>
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleRendererBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// This holds the target component, and any value that is not a ParticleRenderer is treated
        /// the same as null.
        /// </summary>
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
    
        /// <summary>
        /// This is the output twin of methodNameIn: each argument appears as an input and, after
        /// the call, as an output with the same display name.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
    
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
    
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
    
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    
        /// <summary>
        /// This receives the ParticleRenderer instance on success, so later blocks can act on the
        /// same target.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
           // Both triggers are registered so the node has an Exit and an Error port, and In picks
           // between them.
           RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var instance = ParticleRendererIn.Value as ParticleRenderer;
            
            // The Error trigger fires and the method returns before the call, so no output except
            // errorMessage is written on this path.
            if (instance == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                
                ActivateTrigger("Error");
                
                return;
            }
            
            // BroadcastMessage calls the named method on every MonoBehaviour of this game object
            // and its children, passing the parameter. The options value is unboxed directly, so
            // an empty or non-SendMessageOptions input throws here instead of taking the Error
            // path. With RequireReceiver, Unity reports an error when no component defines the
            // method.
            instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (SendMessageOptions) optionsIn.Value);
            // Echoing the inputs lets downstream blocks reuse the same method name, parameter and
            // options without rewiring the original sources.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;

            // The no-argument trigger, the non-error path, fires only after every output is
            // written.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Sends a message to any GameObject attached to the visual script.
    /// This method will execute any function with a matching name on any script attached to such GameObject.
    /// </summary>
    /// <param name="methodName">Name of the method to call.</param>
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class ParticleRendererBroadcastMessageDo1 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
    
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
    
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var instance = ParticleRendererIn.Value as ParticleRenderer;
            
            // This is the same guard as in the other blocks: a missing or wrong-typed instance
            // writes the message and leaves the other outputs untouched.
            if (instance == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                
                ActivateTrigger("Error");
                
                return;
            }
            
            // With no options argument, Unity uses its default,
            // SendMessageOptions.RequireReceiver, so a method name that no receiver defines is
            // reported as an error.
            instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
            // Only the two inputs this overload takes are echoed, since this block has no options
            // pair.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Sends a message to any GameObject attached to the visual script.
    /// This method will execute any function with a matching name on any script attached to such GameObject.
    /// </summary>
    /// <param name="methodName">Name of the method to call.</param>
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class ParticleRendererBroadcastMessageDo2 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var instance = ParticleRendererIn.Value as ParticleRenderer;
            
            if (instance == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                
                ActivateTrigger("Error");
                
                return;
            }
            
            // The single-argument call leaves the parameter null and the options at
            // RequireReceiver.
            instance.BroadcastMessage((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // result receives the instance rather than a return value, since BroadcastMessage
            // returns nothing.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Sends a message to any GameObject attached to the visual script.
    /// This method will execute any function with a matching name on any script attached to such GameObject.
    /// </summary>
    /// <param name="options">Should an error be raised if the method doesn't exist on the target object?.</param>
    /// <param name="methodName">Name of the method to call.</param>
    
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class ParticleRendererBroadcastMessageDo3 : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
    
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
    
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
    
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
    
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var instance = ParticleRendererIn.Value as ParticleRenderer;
            
            if (instance == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                
                ActivateTrigger("Error");
                
                return;
            }
            
            // This overload takes options but no parameter. DontRequireReceiver lets the call pass
            // silently when no component defines the method, while an empty options input throws
            // on the unboxing cast.
            instance.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // optionsOut keeps the boxed SendMessageOptions value as it was received.
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.GetInstanceID()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class ParticleRendererGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// This is declared as an int output because GetInstanceID returns an Int32 identifier for
        /// the object.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
           RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var instance = ParticleRendererIn.Value as ParticleRenderer;
            
            if (instance == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                
                ActivateTrigger("Error");
                
                return;
            }
            
            // The ID identifies this object within the current run, so comparing two results tells
            // whether two inputs are the same object. It can differ between runs, so it is not a
            // stable key to store.
            result.Value = instance.GetInstanceID();

            ActivateTrigger();
        }
    }
    
}
