/*
 * Wraps inherited Component members of a Unity ParticleSystemRenderer as visual logic blocks:
 * GetComponents, CompareTag, and several overloads each of SendMessageUpwards and SendMessage.
 * Each block declares its ports as Variable fields tagged with Parameter attributes, registers its
 * named output triggers in OnInitializeDefaultData, and does its work in the In entry method. In
 * reads the input ports, calls the Unity method through a Component cast, copies input arguments
 * to same-named output ports, then activates a trigger. All blocks except CompareTag first test
 * the instance and send a null or destroyed renderer to the Error trigger with a message instead
 * of calling Unity.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// ParticleSystemRenderer.GetComponents()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - type (Type)
  /// 
  /// Output parameters:
  ///  - type (Type)
  ///  - result (Component[])
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponents()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
  public class ParticleSystemRendererGetComponentsDo : LogicBlock
  {
    /// <summary>
    /// Renderer whose GameObject is searched; it is read with an as cast, so a value of any other
    /// type counts as missing and takes the Error path.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    /// <summary>
    /// Written only on the Error path; a later run that succeeds leaves whatever text an earlier
    /// failed run stored here.
    /// </summary>
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    /// <summary>
    /// Component type to search for; In casts it to System.Type, so a stored value of another type
    /// throws InvalidCastException there.
    /// </summary>
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    
    /// <summary>
    /// Echo of typeIn, written after the search so later blocks can reuse the same type without
    /// another connection.
    /// </summary>
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    
    /// <summary>
    /// Array from GetComponents: every component of the requested type on the renderer's
    /// GameObject, empty when none match.
    /// </summary>
    [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
    public Variable result;
    

    /// <summary>
    /// Declares the two named outputs; Error has to be registered here before In can activate it
    /// for a missing instance.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action GetComponents. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  // The as cast yields null for a wrong type, and == on a UnityEngine type also treats a destroyed
  // renderer as null, so both cases reach the Error branch.
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // Returns at once after activating Error, so result and typeOut keep the values from the
  // previous run.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  // The Component cast only selects the inherited method; the search covers the whole GameObject,
  // not just the renderer, so a Transform type, for example, still finds the object's Transform.
  result.Value = ((Component)ParticleSystemRenderIn).GetComponents((System.Type)typeIn.Value);
  typeOut.Value = typeIn.Value;
  // Called with no trigger name and only after both outputs are written, so any block it leads to
  // reads this run's result.
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.CompareTag()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - tag (String)
  /// 
  /// Output parameters:
  ///  - tag (String)
  ///  - result (Boolean)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.CompareTag()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
  public class ParticleSystemRendererCompareTagDo : LogicBlock
  {
    /// <summary>
    /// Instance whose GameObject tag is tested; here it is read with a direct cast and there is no
    /// Error branch.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    /// <summary>
    /// Tag name passed unchanged to CompareTag and echoed to tagOut.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    
    /// <summary>
    /// Boolean from CompareTag; In reads it back to choose the trigger, so it has to be written
    /// before the branch.
    /// </summary>
    [Parameter(VariableType.Out, typeof(bool), Name = "result")]
    public Variable result;
    

    /// <summary>
    /// Registers TRUE and FALSE as the outputs; this block declares no Error trigger and never
    /// writes an error message.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }
    
    /// <summary>
    /// Invokes action CompareTag. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  // Direct cast: a stored value of another type throws InvalidCastException instead of reaching an
  // output trigger.
  var instance = (ParticleSystemRenderer)ParticleSystemRendererIn.Value;
  result.Value = ((Component)instance).CompareTag((System.String)tagIn.Value);
  tagOut.Value = tagIn.Value;
        // The stored result is unboxed to pick the branch: true calls ActivateTrigger with no
        // name, false activates FALSE. Example: a renderer on an object tagged Player with tagIn
        // set to Player gives true.
        if ((bool)result.Value)
          ActivateTrigger();
        else
          ActivateTrigger("FALSE");
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  ///  - value (Object)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  ///  - options (SendMessageOptions)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
  public class ParticleSystemRendererSendMessageUpwardsDo : LogicBlock
  {
    /// <summary>
    /// Renderer whose GameObject, and each parent above it, receives the message.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    /// <summary>
    /// Name of the method looked up on each MonoBehaviour along the way up.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// Single argument handed to each receiving method; the cast to object lets any value, null
    /// included, pass through.
    /// </summary>
    [Parameter(VariableType.In, typeof(object), Name = "value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Out, typeof(object), Name = "value")]
    public Variable valueOut;
    
    /// <summary>
    /// Boxed SendMessageOptions; In unboxes it, so a null or differently typed value throws there
    /// before the message is sent.
    /// </summary>
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    /// <summary>
    /// Outputs the same renderer instance so later blocks can chain further calls on it.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    /// <summary>
    /// Registers Exit and Error; In activates only Error by name.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessageUpwards. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  // Same null and destroyed-object test as the other blocks, done before any Unity call on the
  // instance.
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // On the Error path every echo and the result output keep their previous values.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
  // Echoes are written after SendMessageUpwards returns, so they hold the exact inputs this run
  // sent.
  methodNameOut.Value = methodNameIn.Value;
  valueOut.Value = valueIn.Value;
  optionsOut.Value = optionsIn.Value;
  // Passes the instance through unchanged rather than any value from the receivers.
  result.Value = ParticleSystemRenderIn;
  // Fires with no trigger name once every output is set.
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  ///  - value (Object)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
  public class ParticleSystemRendererSendMessageUpwardsDo1 : LogicBlock
  {
    /// <summary>
    /// Renderer whose GameObject and parents receive the message with one argument.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// Argument forwarded to each receiver; any object, including null, is accepted.
    /// </summary>
    [Parameter(VariableType.In, typeof(object), Name = "value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Out, typeof(object), Name = "value")]
    public Variable valueOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    /// <summary>
    /// Same Exit and Error pair as the other SendMessage blocks.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessageUpwards. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // Past this check the call passes no options, so Unity's default RequireReceiver applies and a
  // missing method on every receiver is reported as an error.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
  methodNameOut.Value = methodNameIn.Value;
  // Copied after the call, mirroring valueIn for later blocks.
  valueOut.Value = valueIn.Value;
  // Chains the same renderer onward.
  result.Value = ParticleSystemRenderIn;
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  public class ParticleSystemRendererSendMessageUpwardsDo2 : LogicBlock
  {
    /// <summary>
    /// Renderer whose GameObject and parents receive a call with no argument.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    /// <summary>
    /// Only the method name is sent; receivers get no value.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessageUpwards. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // After this check the single-argument overload runs with Unity's defaults: no value and
  // RequireReceiver.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessageUpwards((System.String)methodNameIn.Value);
  methodNameOut.Value = methodNameIn.Value;
  // Result is the input instance, not anything returned by the receivers.
  result.Value = ParticleSystemRenderIn;
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessageUpwards()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - options (SendMessageOptions)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  public class ParticleSystemRendererSendMessageUpwardsDo3 : LogicBlock
  {
    /// <summary>
    /// Renderer whose GameObject and parents receive a call with options but no value.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// Boxed SendMessageOptions, unboxed in In; with DontRequireReceiver a name that no receiver
    /// defines is skipped without an error.
    /// </summary>
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessageUpwards. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // Past this check the options overload runs with no value argument, so receiving methods get
  // none.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessageUpwards((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
  methodNameOut.Value = methodNameIn.Value;
  // Echoed after the call alongside methodNameOut.
  optionsOut.Value = optionsIn.Value;
  result.Value = ParticleSystemRenderIn;
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessage()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  ///  - value (Object)
  ///  - options (SendMessageOptions)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  ///  - options (SendMessageOptions)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessage()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
  public class ParticleSystemRendererSendMessageDo : LogicBlock
  {
    /// <summary>
    /// Only this renderer's GameObject receives the message; unlike the SendMessageUpwards blocks,
    /// parents are not reached.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// Argument forwarded to each receiving MonoBehaviour; null passes through the object cast.
    /// </summary>
    [Parameter(VariableType.In, typeof(object), Name = "value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Out, typeof(object), Name = "value")]
    public Variable valueOut;
    
    /// <summary>
    /// Boxed SendMessageOptions; unboxing in In throws if the stored value is null or of another
    /// type.
    /// </summary>
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    /// <summary>
    /// Exit and Error as in every other SendMessage block.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessage. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // Null or destroyed instance goes to Error and stops, leaving all outputs unchanged.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
  // The three echoes are written only after SendMessage returns.
  methodNameOut.Value = methodNameIn.Value;
  valueOut.Value = valueIn.Value;
  optionsOut.Value = optionsIn.Value;
  result.Value = ParticleSystemRenderIn;
  // Fires with no trigger name after every output is written.
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessage()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  ///  - value (Object)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  ///  - value (System.Object)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessage()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
  public class ParticleSystemRendererSendMessageDo1 : LogicBlock
  {
    /// <summary>
    /// Renderer whose own GameObject receives a one-argument message.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// Single argument handed to each receiver.
    /// </summary>
    [Parameter(VariableType.In, typeof(object), Name = "value")]
    public Variable valueIn;
    
    [Parameter(VariableType.Out, typeof(object), Name = "value")]
    public Variable valueOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessage. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // After this check the call uses Unity's default RequireReceiver, so an unhandled method name is
  // reported.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
  methodNameOut.Value = methodNameIn.Value;
  // Echo of the value just sent.
  valueOut.Value = valueIn.Value;
  // Result repeats the input instance.
  result.Value = ParticleSystemRenderIn;
  ActivateTrigger();
    }
  }
  
  /// <summary>
  /// ParticleSystemRenderer.SendMessage()
  /// 
  /// Input parameters:
  ///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
  ///  - methodName (String)
  /// 
  /// Output parameters:
  ///  - methodName (String)
  /// </summary>
  [ObsoleteAttribute]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
  [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessage()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  public class ParticleSystemRendererSendMessageDo2 : LogicBlock
  {
    /// <summary>
    /// Renderer whose own GameObject receives a call with no argument.
    /// </summary>
    [Parameter(VariableType.In, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
    public Variable ParticleSystemRendererIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    
    /// <summary>
    /// Method name looked up on each MonoBehaviour of that GameObject.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    
    /// <summary>
    /// The renderer itself, passed on for chaining.
    /// </summary>
    [Parameter(VariableType.Out, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
    public Variable result;
    

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    /// <summary>
    /// Invokes action SendMessage. 
    /// </summary>    
    [EntryTrigger]
    public void In()
    {
  var ParticleSystemRenderIn = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
  // Past this check SendMessage gets only the name, so the default options and no value apply.
  if(ParticleSystemRenderIn == null){ errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; ActivateTrigger("Error"); return; }
  ((Component)ParticleSystemRenderIn).SendMessage((System.String)methodNameIn.Value);
  methodNameOut.Value = methodNameIn.Value;
  // Same instance passed on so another block can act on this renderer.
  result.Value = ParticleSystemRenderIn;
  // Fires with no trigger name once methodNameOut and result are set.
  ActivateTrigger();
    }
  }
}
