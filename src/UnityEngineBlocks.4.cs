/*
 * Exposes `GameObject` properties and methods as visual logic blocks. Each block reads its input
 * ports from `Variable.Value` when its `In` entry trigger fires, casts the values, calls the
 * matching Unity API, writes the results to its output ports and fires an output trigger. Blocks
 * that need an instance check the `GameObject` input first. If it is null, they write a message to
 * `errorMessage` and fire "Error" instead of the parameterless default trigger. Static "Do" blocks
 * do no checking and let cast or Unity exceptions propagate. After the default trigger they fire
 * their custom triggers, and they return true from `GetUseCustomTriggers`. Every trigger name
 * passed to `ActivateTrigger` is registered in `OnInitializeDefaultData`.
 */
using System;
using Obvobex.Elrivik.Runtime;
using System.Collections.Generic;using UnityEngine;
using Object = System.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName ="GameObject Get")]
  [VisualLogicBlockDescription("Return tag (String) property of GameObject")]
  public class GameObjecttagGet : LogicBlock {

    /// <summary>
    /// Input port read through an `as` cast, so a null value or a value of any other type leaves
    /// `instance` null in `In` and takes the Error branch.
    /// </summary>
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// "Error" has to be registered here because the null branch in `In` fires it by that exact
    /// name.
    /// </summary>
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      // `v` is always true. Past the early return `valid` is also true, so the guarded block below
      // runs on every call that gets that far.
      var v = true;
      // `instance` is typed `GameObject`, so the comparison below uses Unity's overloaded
      // equality: a destroyed `GameObject` counts as null too and takes the Error path.
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	// The message is written before "Error" fires, so blocks wired to that trigger can already
      	// read it.
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// Reads the current tag string and then fires the default trigger. Nothing is written to
      	// `errorMessage` on success, so it keeps whatever value it last held.
      	tagOut.Value = instance.tag;
      	ActivateTrigger();
      }
    } 
  }
  [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName ="GameObject Set")]
  [VisualLogicBlockDescription("Sets tag (String) property of GameObject")]
  public class GameObjecttagSet : LogicBlock {

    /// <summary>
    /// Same `as`-cast input as the getter. Null or a non-`GameObject` value goes to the Error
    /// branch before `tagIn` is read.
    /// </summary>
    public Variable GameObjectIn;
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
    /// <summary>
    /// Receives the same instance after the tag is changed, so later blocks can keep working on the
    /// modified object.
    /// </summary>
    public Variable GameObjectOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// The string cast accepts null but throws `InvalidCastException` if `tagIn` holds a
      	// non-string value. In that case the output and triggers below are never reached.
      	instance.tag=(string)tagIn.Value;
      	// The output is set only after the assignment succeeds, so a failed set leaves
      	// `GameObjectOut` unchanged.
      	GameObjectOut.Value = instance;
      	ActivateTrigger();
      }
    } 
  }
  [VisualLogicBlock("gameObject", "UnityEngine/GameObject", ParentName ="GameObject Get")]
  [VisualLogicBlockDescription("Return gameObject (GameObject) property of GameObject")]
  public class GameObjectgameObjectGet : LogicBlock {

    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
    public Variable gameobjectOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// For a `GameObject`, `.gameObject` returns the object itself. On success the output port
      	// therefore carries the same instance as the input.
      	gameobjectOut.Value = instance.gameObject;
      	ActivateTrigger();
      }
    } 
  }
  /// <summary>
  /// `name` and `hideFlags` belong to `UnityEngine.Object`, which is why these blocks are grouped
  /// under the "[Inherited]" parent menus. They are also marked `Obsolete`.
  /// </summary>
  [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName ="[Inherited] GameObject Get")]
  [VisualLogicBlockDescription("Return name (String) property of GameObject")]
  [Obsolete]
  public class GameObjectnameGet : LogicBlock {

    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "name")]
    public Variable nameOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// Copies the object's current name and then fires the default trigger.
      	nameOut.Value = instance.name;
      	ActivateTrigger();
      }
    } 
  }
  [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName ="[Inherited] GameObject Set")]
  [VisualLogicBlockDescription("Sets name (String) property of GameObject")]
  [Obsolete]
  public class GameObjectnameSet : LogicBlock {

    public Variable GameObjectIn;
    [Parameter(VariableType.In, typeof(string), Name = "name")]
    public Variable nameIn;
    public Variable GameObjectOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// The string cast lets null through and throws only for a non-string value. The instance
      	// is renamed in place before it is passed on.
      	instance.name=(string)nameIn.Value;
      	GameObjectOut.Value = instance;
      	ActivateTrigger();
      }
    } 
  }
  [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName ="[Inherited] GameObject Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GameObject")]
  public class GameObjecthideFlagsGet : LogicBlock {

    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideflagsOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// The `HideFlags` enum is boxed into `Value`, so consumers must unbox it as `HideFlags`.
      	hideflagsOut.Value = instance.hideFlags;
      	ActivateTrigger();
      }
    } 
  }
  [Obsolete]
  [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName ="[Inherited] GameObject Set")]
  [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GameObject")]
  public class GameObjecthideFlagsSet : LogicBlock {

    public Variable GameObjectIn;
    [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    public Variable GameObjectOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData(){
       RegisterOutputTrigger("Exit");
       RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var v = true;
      var instance=GameObjectIn.Value as GameObject;
      var valid = (instance != null);
      if(!valid){
      	errorMessage.Value="GameObject is NULL";
      	ActivateTrigger("Error");
      	return;
      }
      if(valid==v){ 
      	// Unboxing cast: a null `hideFlagsIn.Value` throws `NullReferenceException`, and the block
      	// then fires no trigger at all.
      	instance.hideFlags=(HideFlags)hideFlagsIn.Value;
      	GameObjectOut.Value = instance;
      	ActivateTrigger();
      }
    } 
  }
  [VisualLogicBlock("CreatePrimitive", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  [VisualLogicBlockDescription(@"GameObject.CreatePrimitive()

Input parameters:
 - type (PrimitiveType)

Output parameters:
 - type (PrimitiveType)
 - result (GameObject)
")]
  public class GameObjectCreatePrimitiveDo : LogicBlock {


    /// <summary>
    /// Must hold a boxed `PrimitiveType`. A null value throws when it is unboxed in `In`, and this
    /// block has no Error trigger to catch that.
    /// </summary>
    public Variable typeIn;

    /// <summary>
    /// Echo of the input, so downstream blocks can reuse the chosen type without wiring back to the
    /// source.
    /// </summary>
    public Variable typeOut;
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
    }
    [EntryTrigger]
    public void In(){
      // `CreatePrimitive` adds a new object with the primitive's mesh and collider to the active
      // scene on every trigger. Calling the block twice makes two objects.
      result.Value = GameObject.CreatePrimitive((PrimitiveType) typeIn.Value);
      typeOut.Value = typeIn.Value;
      // The default trigger fires first and the custom triggers second, in that order, on every
      // successful call.
      ActivateTrigger();
      ActivateCustomTriggers();
    }
    /// <summary>
    /// Returns true unconditionally, which pairs with the `ActivateCustomTriggers` call in `In`.
    /// </summary>
    public override bool GetUseCustomTriggers(){
        return true;
      }
  }
  [VisualLogicBlock("FindGameObjectWithTag", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  [VisualLogicBlockDescription(@"GameObject.FindGameObjectWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject)
")]
  public class GameObjectFindGameObjectWithTagDo : LogicBlock {
    /// <summary>
    /// Tag input. The string cast in `In` lets null through, so how a null tag is handled depends
    /// on the Unity call.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    /// <summary>
    /// Gets null when no active object carries the tag. Downstream blocks must handle that, because
    /// the Exit and custom triggers still fire.
    /// </summary>
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
    }
    [EntryTrigger]
    public void In(){
      // Unity searches only active objects here and throws if the tag is not defined in the
      // project. That exception escapes `In` before any output is written.
      result.Value = GameObject.FindGameObjectWithTag((string) tagIn.Value);
      // Echoed after the lookup, so on a throwing lookup neither `result` nor `tagOut` is updated.
      tagOut.Value = tagIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
    public override bool GetUseCustomTriggers(){
        return true;
      }
  }
  [VisualLogicBlock("FindWithTag", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  [VisualLogicBlockDescription(@"GameObject.FindWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject)
")]
  public class GameObjectFindWithTagDo : LogicBlock {
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
    }
    [EntryTrigger]
    public void In(){
      // `FindWithTag` behaves like `FindGameObjectWithTag`: it returns one active object with the
      // tag, or null.
      result.Value = GameObject.FindWithTag((string) tagIn.Value);
      tagOut.Value = tagIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
    public override bool GetUseCustomTriggers(){
        return true;
      }
  }
  [VisualLogicBlock("FindGameObjectsWithTag", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  [VisualLogicBlockDescription(@"GameObject.FindGameObjectsWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject[])
")]
  public class GameObjectFindGameObjectsWithTagDo : LogicBlock {
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    /// <summary>
    /// Holds a `GameObject[]`, not a single object, so consumers must cast it as an array.
    /// </summary>
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
    }
    [EntryTrigger]
    public void In(){
      // Returns every active object with the tag. With no match the array is empty rather than
      // null, so a count check is enough downstream.
      result.Value = GameObject.FindGameObjectsWithTag((string) tagIn.Value);
      tagOut.Value = tagIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
    public override bool GetUseCustomTriggers(){
        return true;
      }
  }
  [VisualLogicBlock("Find", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  [VisualLogicBlockDescription(@"GameObject.Find()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (GameObject)
")]
  public class GameObjectFindDo : LogicBlock {
    [Parameter(VariableType.In, typeof(string), Name = "name")]
    public Variable nameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "name")]
    public Variable nameOut;
    /// <summary>
    /// Null when no active object matches the name, and the triggers still fire in that case.
    /// </summary>
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
    }
    [EntryTrigger]
    public void In(){
      // `GameObject.Find` treats a '/'-separated string as a hierarchy path and a plain string as
      // an object name, matching active objects only. Each call searches the scene again.
      result.Value = GameObject.Find((string) nameIn.Value);
      nameOut.Value = nameIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }
    public override bool GetUseCustomTriggers(){
        return true;
      }
  }
  [Obsolete]
  [VisualLogicBlockDescription(@"GameObject.GetComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
  [VisualLogicBlock("GetComponent", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  public class GameObjectGetComponentDo : LogicBlock {
    /// <summary>
    /// Instance input. Unlike the static Do blocks, instance-method blocks stop on null and report
    /// through "Error".
    /// </summary>
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    /// <summary>
    /// Null when the object has no component of the requested type. That is a successful Exit, not
    /// an Error.
    /// </summary>
    [Parameter(VariableType.Out, typeof(Component), Name = "result")]
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      // This family uses the message "GameObject Instance is NULL", which differs from the
      // property blocks' "GameObject is NULL". Any block matching on the message text must account
      // for both.
      var instance = GameObjectIn.Value as GameObject;
      if (instance == null) {
        errorMessage.Value = "GameObject Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // The cast to `Type` accepts null. Only the `GameObject` is validated before the call, so a
      // bad `typeIn` surfaces as an exception from Unity.
      result.Value = instance.GetComponent((Type) typeIn.Value);
      // `typeIn` is echoed only after the lookup returns.
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
  [Obsolete]
  [VisualLogicBlockDescription(@"GameObject.GetComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
  [VisualLogicBlock("GetComponent", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  public class GameObjectGetComponentDo1 : LogicBlock {
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// The component is identified by its type name as a string rather than by a `Type` object.
    /// </summary>
    [Parameter(VariableType.In, typeof(string), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(string), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Out, typeof(Component), Name = "result")]
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var instance = GameObjectIn.Value as GameObject;
      if (instance == null) {
        errorMessage.Value = "GameObject Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // The string overload looks up a component by its type name. An unknown name gives a null
      // result rather than an error trigger.
      result.Value = instance.GetComponent((string) typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
  [Obsolete]
  [VisualLogicBlockDescription(@"GameObject.GetComponentInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
  [VisualLogicBlock("GetComponentInChildren", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  public class GameObjectGetComponentInChildrenDo : LogicBlock {
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Out, typeof(Component), Name = "result")]
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var instance = GameObjectIn.Value as GameObject;
      if (instance == null) {
        errorMessage.Value = "GameObject Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Unity checks the object itself first and then its active descendants depth-first,
      // returning the first match or null.
      result.Value = instance.GetComponentInChildren((Type) typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
  [Obsolete]
  [VisualLogicBlockDescription(@"GameObject.GetComponents()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
  [VisualLogicBlock("GetComponents", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  public class GameObjectGetComponentsDo : LogicBlock {
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    /// <summary>
    /// Array output. With no matching component it holds an empty array.
    /// </summary>
    [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var instance = GameObjectIn.Value as GameObject;
      if (instance == null) {
        errorMessage.Value = "GameObject Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Collects every component of the type on this object only, children excluded.
      result.Value = instance.GetComponents((Type) typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
  [Obsolete]
  [VisualLogicBlockDescription(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
  [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GameObject", ParentName="GameObject Do") ]
  public class GameObjectGetComponentsInChildrenDo : LogicBlock {
    public Variable GameObjectIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
    public Variable result;
    public override void OnInitializeDefaultData(){
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In(){
      var instance = GameObjectIn.Value as GameObject;
      if (instance == null) {
        errorMessage.Value = "GameObject Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Includes components on the object itself as well as on its active descendants. Inactive
      // children are skipped by this overload.
      result.Value = instance.GetComponentsInChildren((Type) typeIn.Value);
      typeOut.Value = typeIn.Value;
      // Fires the default trigger only after both outputs are set, so consumers see `result` and
      // `typeOut` from the same call.
      ActivateTrigger();
    }
  }
}
