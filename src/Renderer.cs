/*
 * Exposes members of Unity's Renderer as visual logic blocks, with one class per call or overload,
 * and each Parameter-tagged Variable field becomes a block input or output. Each block registers
 * its output triggers in OnInitializeDefaultData and does its work in an In method marked
 * EntryTrigger. In reads the Renderer from RendererIn, makes the Unity call with arguments cast
 * from the input Variables, copies each input to its matching output, and fires a trigger. All
 * blocks except CompareTag send a missing Renderer to an "Error" trigger with errorMessage filled
 * in, while CompareTag branches on its Boolean result. The blocks share no state beyond their own
 * fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that hands a MaterialPropertyBlock to Renderer.SetPropertyBlock and passes the
    /// renderer on through its own output. On success it writes propertiesOut and result, then
    /// fires the no-argument trigger. On a missing renderer it writes only errorMessage and fires
    /// "Error", and the other outputs keep whatever they last held.
    /// </summary>
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/Renderer", ParentName="Renderer Do")]
    [VisualLogicBlockDescription("Renderer.SetPropertyBlock()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - properties (MaterialPropertyBlock)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - properties (MaterialPropertyBlock)\r\n")]
    public class RendererSetPropertyBlockDo : LogicBlock
    {
        /// <summary>
        /// The value is read with an `as` cast, so a null value, a destroyed Renderer or an object
        /// of any other type all take the Error route.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        /// <summary>
        /// Written only on the missing-renderer path. A successful run does not clear it, so a
        /// message from an earlier failed run stays in place.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(UnityEngine.MaterialPropertyBlock), Name="properties")]
        public Variable propertiesIn;
        /// <summary>
        /// Carries the same object that came in, so blocks wired after this one can read the
        /// argument that was used.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.MaterialPropertyBlock), Name="properties")]
        public Variable propertiesOut;
        /// <summary>
        /// Returns the renderer that was acted on, so another Renderer block can be chained without
        /// wiring the original source again.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Renderer), Name="Renderer")]
        public Variable result;
        
        /// <summary>
        /// The names registered here must match the strings later given to ActivateTrigger. In this
        /// block only "Error" is fired by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Because the local is typed Renderer, the `== null` test below uses
            // UnityEngine.Object equality. That test is also true for a renderer whose native
            // object has been destroyed.
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A reference cast of null gives null and does not throw. A value of another type
            // throws InvalidCastException, and then neither the outputs below nor any trigger in
            // this method is reached.
            Renderer.SetPropertyBlock((UnityEngine.MaterialPropertyBlock) propertiesIn.Value);
            propertiesOut.Value = propertiesIn.Value; // Fake out fields for logging
             
            // Set only after the Unity call has returned, so a failed call leaves result
            // unchanged.
            result.Value = Renderer;
       		// Success goes through the no-argument overload, which is kept separate from the named
       		// "Error" route above.
       		ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Block that calls Renderer.Render with an Int32 taken from its "material" input and echoes
    /// that input and the renderer to its outputs. It has the same Exit/Error trigger layout as the
    /// other blocks.
    /// </summary>
    [VisualLogicBlock("Render", "UnityEngine/Renderer", ParentName="Renderer Do")]
    [VisualLogicBlockDescription("Renderer.Render()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - material (Int32)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - material (Int32)\r\n")]
    public class RendererRenderDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Int32), Name="material")]
        public Variable materialIn;
        [Parameter(VariableType.Output, typeof(System.Int32), Name="material")]
        public Variable materialOut;
        [Parameter(VariableType.Output, typeof(Renderer), Name="Renderer")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // With the `as` cast, a value that is not a Renderer, such as a GameObject, gives null
            // and is reported as "Renderer Instance is NULL".
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The value is unboxed, so it must be a boxed Int32. For example, a boxed 2 works, but
            // a boxed 2L (long) throws InvalidCastException and null throws
            // NullReferenceException, both before any output is written.
            Renderer.Render((System.Int32) materialIn.Value);
            materialOut.Value = materialIn.Value; // Fake out fields for logging
             
            // Written after Render returns, so a following block sees the renderer only when the
            // call completed.
            result.Value = Renderer;
       		ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Marked Obsolete, so any compiled reference to this class raises a compiler warning. Every
    /// block under the "[Inherited] Renderer Do" parent in this file carries the same mark.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponent()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - type (Type)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - type (Type)\r\n" +
                                 " - result (Component)\r\n")]
    public class RendererGetComponentDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type. A null or non-Type value is passed to the cast below unchecked.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name="type")]
        public Variable typeOut;
        /// <summary>
        /// Receives the component found, or whatever GetComponent returns when the GameObject has
        /// none of that type.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The lookup result is stored as it is. A missing component still leads to the
            // no-argument success trigger, not to "Error", so callers must test result themselves.
            result.Value = Renderer.GetComponent((System.Type) typeIn.Value);
            typeOut.Value = typeIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// The string overload of the GetComponent block. It keeps the input name "type" although the
    /// value is a String holding a type name.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponent()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - type (String)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - type (String)\r\n" +
                                 " - result (Component)\r\n")]
    public class RendererGetComponentDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Read as a type name and passed to GetComponent(string). Nothing here checks that the
        /// name resolves.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.String), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null string passes the reference cast as null. Only a non-string value throws at
            // the cast.
            result.Value = Renderer.GetComponent((System.String) typeIn.Value);
            typeOut.Value = typeIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Block for GetComponentInChildren with a Type argument. The search covers the renderer's own
    /// GameObject and its children, and the component found goes to result.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponentInChildren()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - t (Type)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - t (Type)\r\n" +
                                 " - result (Component)\r\n")]
    public class RendererGetComponentInChildrenDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As with GetComponent, an empty search result is stored as it is and still fires the
            // success trigger.
            result.Value = Renderer.GetComponentInChildren((System.Type) tIn.Value);
            tOut.Value = tIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Block for GetComponentsInChildren with only a Type, so no includeInactive flag is passed.
    /// The whole Component array goes to result.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponentsInChildren()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - t (Type)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - t (Type)\r\n" +
                                 " - result (Component[])\r\n")]
    public class RendererGetComponentsInChildrenDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        /// <summary>
        /// Declared as Component[], which is the return type of the Type-based overload called in
        /// In.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = Renderer.GetComponentsInChildren((System.Type) tIn.Value);
            tOut.Value = tIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Overload of the GetComponentsInChildren block that adds a Boolean includeInactive input.
    /// Both inputs are echoed to their outputs after the call.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponentsInChildren()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - t (Type)\r\n" +
                                 " - includeInactive (Boolean)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - t (Type)\r\n" +
                                 " - includeInactive (Boolean)\r\n" +
                                 " - result (Component[])\r\n")]
    public class RendererGetComponentsInChildrenDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed as Boolean when used, so it must hold a real boxed bool. For example, a string
        /// "true" throws InvalidCastException.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both casts run before the call. If includeInactiveIn is null, unboxing throws
            // NullReferenceException, and then result and the echo outputs are not written.
            result.Value = Renderer.GetComponentsInChildren((System.Type) tIn.Value, (System.Boolean) includeInactiveIn.Value);
            tOut.Value = tIn.Value; // Fake out fields for logging
            // Echoed after tOut, and only when the call has succeeded, so the two echo outputs
            // always come from the same run.
            includeInactiveOut.Value = includeInactiveIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Block for Renderer.GetComponents with a Type argument. It searches only the renderer's own
    /// GameObject and returns every match as an array.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.GetComponents()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - type (Type)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - type (Type)\r\n" +
                                 " - result (Component[])\r\n")]
    public class RendererGetComponentsDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The array is stored in result as returned, and the success trigger fires whether or
            // not it holds any elements.
            result.Value = Renderer.GetComponents((System.Type) typeIn.Value);
            typeOut.Value = typeIn.Value; // Fake out fields for logging
            ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Block for CompareTag that routes flow by the outcome, not by the success or failure of the
    /// call. It has no Error trigger, and errorMessage is never written.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("CompareTag", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.CompareTag()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - tag (String)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - tag (String)\r\n" +
                                 " - result (Boolean)\r\n")]
    public class RendererCompareTagDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(System.String), Name="tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(System.Boolean), Name="result")]
        public Variable result;
        
        /// <summary>
        /// Registers "TRUE" and "FALSE" instead of "Exit" and "Error". In, below, fires "FALSE" by
        /// name and the true case by the no-argument overload.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
          Renderer Renderer = (Renderer) RendererIn.Value;
           // The Boolean is boxed into result before the branch, so result already holds the
           // outcome when either trigger fires.
           result.Value = Renderer.CompareTag((System.String) tagIn.Value);
           tagOut.Value = tagIn.Value; // Fake out fields for logging
           // Reads the outcome back from result by unboxing. For example, if the tag matches,
           // result holds true and the no-argument trigger fires, otherwise "FALSE" does.
           if ((System.Boolean) result.Value)
           {
               ActivateTrigger();
           }
           else
           {
               ActivateTrigger("FALSE");
           }
        }
    }    
   
   
    /// <summary>
    /// Block for the three-argument SendMessageUpwards, which asks for methodName to be called on
    /// the renderer's GameObject and its ancestors, with one value and a SendMessageOptions
    /// setting. It then echoes all three inputs and passes the renderer on.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.SendMessageUpwards()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - methodName (String)\r\n" +
                                 " - value (Object)\r\n" +
                                 " - options (SendMessageOptions)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - methodName (String)\r\n" +
                                 " - value (System.Object)\r\n" +
                                 " - options (SendMessageOptions)\r\n")]
    public class RendererSendMessageUpwardsDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String), Name="methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Typed as System.Object, so any value, including null, is accepted and handed on as it
        /// is.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name="value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In, so a null value throws there before the message is
        /// sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Variable optionsOut;
        [Parameter(VariableType.Output, typeof(Renderer), Name="Renderer")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The cast of valueIn to object changes nothing. Only the methodName and options casts
            // can throw, and if they do, no message is sent and no output is written.
            Renderer.SendMessageUpwards((System.String) methodNameIn.Value, (System.Object) valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value; // Fake out fields for logging
            valueOut.Value = valueIn.Value; // Fake out fields for logging
            // The three echoes run in the order of the inputs and only after SendMessageUpwards
            // has returned.
            optionsOut.Value = optionsIn.Value; // Fake out fields for logging
             
            result.Value = Renderer;
       		ActivateTrigger();
        }
    }    
   
   
    /// <summary>
    /// Two-argument form of the SendMessageUpwards block, with no options input. It otherwise
    /// follows the same order as the three-argument block: check the renderer, send, echo the
    /// inputs, set result, fire the trigger.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
    [VisualLogicBlockDescription("Renderer.SendMessageUpwards()\r\n"+
                                 "\r\n" +
                                 "Input parameters:\r\n" +
                                 " - Renderer Instance (Renderer)\r\n" +
                                 " - methodName (String)\r\n" +
                                 " - value (Object)\r\n" +
                                 "\r\n" +
                                 "Output parameters:\r\n" +
                                 " - methodName (String)\r\n" +
                                 " - value (System.Object)\r\n")]
    public class RendererSendMessageUpwardsDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Renderer), Name="Renderer Instance")]
        public Variable RendererIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name="value")]
        public Variable valueOut;
        [Parameter(VariableType.Output, typeof(Renderer), Name="Renderer")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Renderer Renderer = RendererIn.Value as Renderer;
            if (Renderer == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // With no options argument passed here, this call uses the SendMessageUpwards overload
            // without SendMessageOptions.
            Renderer.SendMessageUpwards((System.String) methodNameIn.Value, (System.Object) valueIn.Value);
            methodNameOut.Value = methodNameIn.Value; // Fake out fields for logging
            valueOut.Value = valueIn.Value; // Fake out fields for logging
             
            // The renderer is set only after the message has been sent, and then the no-argument
            // trigger fires.
            result.Value = Renderer;
       		ActivateTrigger();
        }
    }
    
}
