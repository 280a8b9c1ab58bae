/*
 * Exposes members of a UnityEngine.LensFlare as separate visual logic blocks. Each class reads one
 * property, writes one property, or calls one component lookup on the LensFlare held in its
 * LensFlareIn variable. Every In entry first casts that variable's value to LensFlare. If the cast
 * fails, In writes a message to errorMessage, fires "Error" and returns. Otherwise it does its
 * single operation, fills its output variables and calls ActivateTrigger with no name. The classes
 * share no state; each keeps everything in its own Variable fields.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[ObsoleteAttribute]
[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of LensFlare")]
public class LensFlarehingeJointGet : LogicBlock {
  
  /// <summary>
  /// Carries no ParameterAttribute, unlike the fields below. Its Value may hold any object, and In
  /// only goes on when that object is a LensFlare.
  /// </summary>
  public Variable LensFlareIn;
  /// <summary>
  /// Receives the hingeJoint read from the LensFlare. It is written only on the success path.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
  public Variable hingejointOut;
  /// <summary>
  /// Written only when the LensFlare is missing, so after a successful run it still holds whatever
  /// it held before.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  /// <summary>
  /// Registers "Exit" and "Error" by name. In fires "Error" explicitly on a missing LensFlare and
  /// calls ActivateTrigger without a name on success.
  /// </summary>
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    // The `as` cast yields null both when Value is null and when it holds another type, so both
    // cases take the error branch instead of throwing.
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    // The variable is typed LensFlare, so this uses UnityEngine.Object's overloaded ==. A
    // LensFlare that has been destroyed also compares equal to null and is reported as an error.
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Unity returns null here when the GameObject has no HingeJoint. A null result still counts as
    // success and flows out through hingejointOut.
    hingejointOut.Value = computationResultVariable.hingeJoint;
    // Fires only after the output is stored, so blocks reached from here see the new value.
    ActivateTrigger();
  }
}
[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of LensFlare")]
public class LensFlareparticleEmitterGet : LogicBlock {
  
  /// <summary>
  /// Same input contract as the other getters: any non-LensFlare value, or a destroyed one, ends in
  /// "Error".
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
  public Variable particleemitterOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Reads the particleEmitter shortcut property. The block passes on whatever it returns,
    // including null.
    particleemitterOut.Value = computationResultVariable.particleEmitter;
    ActivateTrigger();
  }
}
[VisualLogicBlockAttribute("particleSystem", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of LensFlare")]
public class LensFlareparticleSystemGet : LogicBlock {
  
  /// <summary>
  /// Holds the component being read; it is never written by this block.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
  public Variable particlesystemOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // A LensFlare with no ParticleSystem on its GameObject gives null here, which is stored and
    // treated as success.
    particlesystemOut.Value = computationResultVariable.particleSystem;
    ActivateTrigger();
  }
}
[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of LensFlare")]
[ObsoleteAttribute]
[VisualLogicBlockAttribute("gameObject", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
public class LensFlaregameObjectGet : LogicBlock {
  
  /// <summary>
  /// The LensFlare whose owning GameObject is read.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.GameObject), Name="gameObject")]
  public Variable gameobjectOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Every live component belongs to a GameObject, so once the null check has passed this yields
    // the owning object.
    gameobjectOut.Value = computationResultVariable.gameObject;
    ActivateTrigger();
  }
}
[ObsoleteAttribute]
[VisualLogicBlockAttribute("tag", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
[VisualLogicBlockDescriptionAttribute("Return tag (String) property of LensFlare")]
public class LensFlaretagGet : LogicBlock {
  
  public Variable LensFlareIn;
  /// <summary>
  /// Receives the owning GameObject's tag string.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(string), Name="tag")]
  public Variable tagOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Reads the tag of the GameObject the LensFlare is attached to. Through the component, the
    // block reads the whole object's tag.
    tagOut.Value = computationResultVariable.tag;
    ActivateTrigger();
  }
}
[VisualLogicBlockAttribute("tag", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Set")]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of LensFlare")]
public class LensFlaretagSet : LogicBlock {
  
  /// <summary>
  /// The LensFlare whose GameObject tag is changed. The same instance is handed on through
  /// LensFlareOut.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)1, typeof(string), Name="tag")]
  public Variable tagIn;
  /// <summary>
  /// Has no ParameterAttribute, like LensFlareIn. It receives the same LensFlare object after the
  /// write.
  /// </summary>
  public Variable LensFlareOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The cast passes a null through unchanged but throws InvalidCastException for a non-string
    // value. Unity also throws when the tag is not defined in the project. Neither exception is
    // turned into the "Error" trigger, and LensFlareOut is left untouched when one occurs.
    computationResultVariable.tag = (string)tagIn.Value;
    // Hands on the same, now modified, instance so a following block can keep working on it.
    // Nothing is copied, so any other reference to this LensFlare sees the new tag too.
    LensFlareOut.Value = computationResultVariable;
    // Runs only after both the write and the pass-through succeed.
    ActivateTrigger();
  }
}
[VisualLogicBlockDescriptionAttribute("Return name (String) property of LensFlare")]
[ObsoleteAttribute]
[VisualLogicBlockAttribute("name", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
public class LensFlarenameGet : LogicBlock {
  
  /// <summary>
  /// Source component for the name read.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="name")]
  public Variable nameOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The name of a Unity object is the name of its GameObject, so this matches what a
    // GameObject-level read would return.
    nameOut.Value = computationResultVariable.name;
    ActivateTrigger();
  }
}
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Sets name (String) property of LensFlare")]
[VisualLogicBlockAttribute("name", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Set")]
public class LensFlarenameSet : LogicBlock {
  
  /// <summary>
  /// Component whose object name is changed.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)1, typeof(string), Name="name")]
  public Variable nameIn;
  /// <summary>
  /// Receives the renamed LensFlare for chaining.
  /// </summary>
  public Variable LensFlareOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Renaming through the component renames the GameObject that owns it. A non-string value
    // throws InvalidCastException before LensFlareOut is set.
    computationResultVariable.name = (string)nameIn.Value;
    // Forwarding happens only after the rename has succeeded.
    LensFlareOut.Value = computationResultVariable;
    ActivateTrigger();
  }
}
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of LensFlare")]
[VisualLogicBlockAttribute("hideFlags", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Get")]
public class LensFlarehideFlagsGet : LogicBlock {
  
  /// <summary>
  /// Source of the hideFlags value.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.HideFlags), Name="hideFlags")]
  public Variable hideflagsOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // HideFlags is an enum, so the stored Value is a boxed copy. Changing it later does not affect
    // the LensFlare.
    hideflagsOut.Value = computationResultVariable.hideFlags;
    ActivateTrigger();
  }
}
[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of LensFlare")]
[VisualLogicBlockAttribute("hideFlags", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Set")]
[ObsoleteAttribute]
public class LensFlarehideFlagsSet : LogicBlock {
  
  /// <summary>
  /// Component whose hideFlags are replaced.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)1, typeof(UnityEngine.HideFlags), Name="hideFlags")]
  public Variable hideFlagsIn;
  /// <summary>
  /// Receives the same LensFlare once its flags are set.
  /// </summary>
  public Variable LensFlareOut;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var computationResultVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(computationResultVariable == null) {
      errorMessage.Value = "LensFlare is NULL";
      ActivateTrigger("Error");
      return;
    }
    // This is an unboxing conversion. A null in hideFlagsIn.Value throws NullReferenceException
    // rather than taking the "Error" path. The whole flags value is replaced, not combined with
    // the existing flags.
    computationResultVariable.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
    // Passes on the instance whose flags were just replaced.
    LensFlareOut.Value = computationResultVariable;
    ActivateTrigger();
  }
}
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponent", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Do")]
[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
public class LensFlareGetComponentDo : LogicBlock {
  
  /// <summary>
  /// The component whose GameObject is searched for another component.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  /// <summary>
  /// Type to look for. Its Value must be a System.Type, or the cast in In throws.
  /// </summary>
  [ParameterAttribute((VariableType)1, typeof(System.Type), Name="type")]
  public Variable typeIn;
  /// <summary>
  /// Receives a copy of the requested Type so later blocks can reuse it without wiring back to the
  /// original input.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(System.Type), Name="type")]
  public Variable typeOut;
  /// <summary>
  /// Receives the first matching component, or null when the GameObject has none.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.Component), Name="result")]
  public Variable result;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var actorVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(actorVariable == null) {
      // The message names "LensFlare Instance", unlike the property blocks, which just say
      // "LensFlare".
      errorMessage.Value = "LensFlare Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Searches only the GameObject the LensFlare sits on. "Not found" comes back as null and is
    // not routed to "Error".
    result.Value = actorVariable.GetComponent((System.Type)typeIn.Value);
    // Written after the lookup, so if the lookup throws, typeOut keeps its previous value.
    typeOut.Value = typeIn.Value;
    ActivateTrigger();
      }
}
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponent()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[VisualLogicBlockAttribute("GetComponent", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Do")]
public class LensFlareGetComponentDo1 : LogicBlock {
  
  /// <summary>
  /// Component whose GameObject is searched by type name.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  /// <summary>
  /// Holds the component type's name as text rather than as a System.Type.
  /// </summary>
  [ParameterAttribute((VariableType)1, typeof(string), Name="type")]
  public Variable typeIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="type")]
  public Variable typeOut;
  /// <summary>
  /// Gets the match, or null when no component has that type name.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.Component), Name="result")]
  public Variable result;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var actorVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(actorVariable == null) {
      errorMessage.Value = "LensFlare Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Unity resolves the string to a component type by name. An unknown or mistyped name yields
    // null here, which counts as success.
    result.Value = actorVariable.GetComponent((string)typeIn.Value);
    // Echoes the type name unchanged for downstream blocks.
    typeOut.Value = typeIn.Value;
    ActivateTrigger();
      }
}
[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Do")]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
public class LensFlareGetComponentInChildrenDo : LogicBlock {
  
  /// <summary>
  /// Root of the hierarchy search.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  /// <summary>
  /// Component type to search for, as a System.Type.
  /// </summary>
  [ParameterAttribute((VariableType)1, typeof(System.Type), Name="t")]
  public Variable tIn;
  [ParameterAttribute((VariableType)2, typeof(System.Type), Name="t")]
  public Variable tOut;
  /// <summary>
  /// First component of that type found, or null.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.Component), Name="result")]
  public Variable result;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var actorVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(actorVariable == null) {
      errorMessage.Value = "LensFlare Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // The search covers the LensFlare's own GameObject first and then its children. This
    // one-argument overload skips inactive objects.
    result.Value = actorVariable.GetComponentInChildren((System.Type)tIn.Value);
    // Passes the requested type on after the search.
    tOut.Value = tIn.Value;
    ActivateTrigger();
      }
}
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Do")]
[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
public class LensFlareGetComponentsInChildrenDo : LogicBlock {
  
  /// <summary>
  /// Root of the search that collects every matching component.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  [ParameterAttribute((VariableType)1, typeof(System.Type), Name="t")]
  public Variable tIn;
  [ParameterAttribute((VariableType)2, typeof(System.Type), Name="t")]
  public Variable tOut;
  /// <summary>
  /// Receives an array of components. A search that finds nothing gives an empty array, not null.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.Component[]), Name="result")]
  public Variable result;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var actorVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(actorVariable == null) {
      errorMessage.Value = "LensFlare Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // Collects matches from this GameObject and all its descendants. With no includeInactive
    // argument, Unity leaves inactive objects out.
    result.Value = actorVariable.GetComponentsInChildren((System.Type)tIn.Value);
    // Echoes the searched type to its matching output.
    tOut.Value = tIn.Value;
    ActivateTrigger();
      }
}
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/LensFlare", ParentName="[Inherited] LensFlare Do")]
[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
public class LensFlareGetComponentsInChildrenDo1 : LogicBlock {
  
  /// <summary>
  /// Same root as the overload above, but here the caller decides whether inactive objects count.
  /// </summary>
  public Variable LensFlareIn;
  [ParameterAttribute((VariableType)2, typeof(string), Name="Error Message")]
  public Variable errorMessage;
  [ParameterAttribute((VariableType)1, typeof(System.Type), Name="t")]
  public Variable tIn;
  [ParameterAttribute((VariableType)2, typeof(System.Type), Name="t")]
  public Variable tOut;
  /// <summary>
  /// Must hold a boxed bool. A null value makes the unboxing cast in In throw instead of firing
  /// "Error".
  /// </summary>
  [ParameterAttribute((VariableType)1, typeof(bool), Name="includeInactive")]
  public Variable includeInactiveIn;
  [ParameterAttribute((VariableType)2, typeof(bool), Name="includeInactive")]
  public Variable includeInactiveOut;
  /// <summary>
  /// All matches, possibly an empty array.
  /// </summary>
  [ParameterAttribute((VariableType)2, typeof(UnityEngine.Component[]), Name="result")]
  public Variable result;
  
  public override void OnInitializeDefaultData() {RegisterOutputTrigger("Exit");RegisterOutputTrigger("Error");}
  [EntryTriggerAttribute]
  public void In() {
    var actorVariable = LensFlareIn.Value as UnityEngine.LensFlare;
    if(actorVariable == null) {
      errorMessage.Value = "LensFlare Instance is NULL";
      ActivateTrigger("Error");
      return;
    }
    // With includeInactive true, components on inactive children are returned as well. For
    // example, a disabled child carrying the requested type appears in the array only in that
    // case.
    result.Value = actorVariable.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
    tOut.Value = tIn.Value;
    // Both inputs are echoed so later blocks can see exactly which search produced the result.
    includeInactiveOut.Value = includeInactiveIn.Value;
    ActivateTrigger();
      }
}
}
