/*
 * Exposes members of Unity's Light component as visual logic blocks, each a LogicBlock subclass
 * whose attributes file it under UnityEngine/Light. Every block registers its output triggers in
 * OnInitializeDefaultData and does its work in the In entry trigger, reading values from Variable
 * fields and writing results back to Variable outputs. Get blocks copy one property of the
 * incoming Light to an output. Set blocks write an input into the property and hand the same Light
 * on through LightOut. Do blocks call a Light method and echo their arguments to matching outputs.
 * Blocks that take a Light send a null or destroyed one to the Error trigger with a message
 * instead of touching it; GetLights takes no Light and has no Error path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{

/// <summary>
/// Get block for guiTexture; every Get and Set block below follows the same null-check flow, so the
/// notes on this class hold for them too.
/// </summary>
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Light")]
[VisualLogicBlock("guiTexture", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LightguiTextureGet : LogicBlock {
   /// <summary>
   /// The incoming Light; In reads it with an as-cast, so a value of any other type is treated
   /// exactly like a null and goes to Error.
   /// </summary>
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (GUITexture), Name = "guiTexture")]
   public Variable guitextureOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   /// <summary>
   /// The trigger names registered here must match the literal "Error" passed to ActivateTrigger in
   /// In, since that string is how the failure path is chosen.
   /// </summary>
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      // IsNotNull is a fixed true, so the first test means toValue == null and the second means
      // toValue != null; toValue does not change between them, so exactly one branch runs per
      // call.
      var IsNotNull = true;
      // Light derives from UnityEngine.Object, so the comparisons below use Unity's overloaded
      // null test: a Light destroyed earlier but still held in LightIn also takes the Error
      // branch.
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         // On this path guitextureOut is not written, so it keeps whatever value an earlier
         // successful run left in it.
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         guitextureOut.Value = toValue.guiTexture;
         // Called only after the output has been written, so anything it sets off reads the fresh
         // value.
         ActivateTrigger();
      }

   }

   

}

/// <summary>
/// Same flow as the guiTexture block; only the property read on success differs.
/// </summary>
[VisualLogicBlockDescription("Return collider (Collider) property of Light")]
[VisualLogicBlock("collider", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LightcolliderGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (Collider), Name = "collider")]
   public Variable colliderOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // The property value is copied as-is, so a null collider still takes the success path and
         // downstream blocks must test colliderOut themselves.
         colliderOut.Value = toValue.collider;
         ActivateTrigger();
      }

   }

   

}

[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Light")]
[VisualLogicBlock("hingeJoint", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LighthingeJointGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (HingeJoint), Name = "hingeJoint")]
   public Variable hingejointOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // As with collider, a null hingeJoint is written out without a check and still counts as
         // success.
         hingejointOut.Value = toValue.hingeJoint;
         ActivateTrigger();
      }

   }

   

}

[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Light")]
[VisualLogicBlock("particleEmitter", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LightparticleEmitterGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (ParticleEmitter), Name = "particleEmitter")]
   public Variable particleemitterOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // Only the property read differs from the blocks above; a null particleEmitter is not
         // treated as an error.
         particleemitterOut.Value = toValue.particleEmitter;
         ActivateTrigger();
      }

   }

   

}

/// <summary>
/// Unlike the Get blocks around it, this class has no System.Obsolete mark; its flow is the same.
/// </summary>
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Light")]
[VisualLogicBlock("particleSystem", "UnityEngine/Light", ParentName = "[Inherited] Light Get")] public class LightparticleSystemGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (ParticleSystem), Name = "particleSystem")]
   public Variable particlesystemOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // A null particleSystem is written to the output and still counts as success.
         particlesystemOut.Value = toValue.particleSystem;
         ActivateTrigger();
      }

   }

   

}

[VisualLogicBlockDescription("Return gameObject (GameObject) property of Light")]
[VisualLogicBlock("gameObject", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LightgameObjectGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (GameObject), Name = "gameObject")]
   public Variable gameobjectOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // gameObject is the GameObject the Light component is attached to, so a live Light always
         // yields a non-null value here.
         gameobjectOut.Value = toValue.gameObject;
         ActivateTrigger();
      }

   }

   

}

[VisualLogicBlockDescription("Return tag (String) property of Light")]
[VisualLogicBlock("tag", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LighttagGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "tag")]
   public Variable tagOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // The tag string is read straight from the Light; an untouched object reports Unity's
         // default tag rather than null.
         tagOut.Value = toValue.tag;
         ActivateTrigger();
      }

   }

   

}

/// <summary>
/// Set block for tag: writes tagIn into the Light, then passes the Light on so further Set blocks
/// can be chained after it.
/// </summary>
[VisualLogicBlockDescription("Sets tag (String) property of Light")]
[VisualLogicBlock("tag", "UnityEngine/Light", ParentName = "[Inherited] Light Set"), System.Obsolete] public class LighttagSet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.In, typeof (string), Name = "tag")]
   public Variable tagIn;
   /// <summary>
   /// Output carrying the Light that was just changed; on the Error path it is not written and
   /// keeps its old value.
   /// </summary>
   public Variable LightOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   
   
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }
   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }
      
      if ((toValue != null) == IsNotNull)
      {
         // The (string) cast throws InvalidCastException if tagIn holds a non-string value; a null
         // passes the cast and goes on to Unity's tag setter.
         toValue.tag = (string)tagIn.Value;
         // Written after the tag is set, so blocks reading LightOut act on the Light with its new
         // tag.
         LightOut.Value = toValue;
         ActivateTrigger();
      }
   }
}

[VisualLogicBlockDescription("Return name (String) property of Light")]
[VisualLogicBlock("name", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LightnameGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "name")]
   public Variable nameOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // name is read from the Light on every call, so a rename made elsewhere shows up here on
         // the next run.
         nameOut.Value = toValue.name;
         ActivateTrigger();
      }

   }

   

}

/// <summary>
/// Set block for name, with the same null check and hand-on of the Light as the tag Set block.
/// </summary>
[VisualLogicBlockDescription("Sets name (String) property of Light")]
[VisualLogicBlock("name", "UnityEngine/Light", ParentName = "[Inherited] Light Set"), System.Obsolete] public class LightnameSet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.In, typeof (string), Name = "name")]
   public Variable nameIn;
   public Variable LightOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   
   
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }
   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }
      
      if ((toValue != null) == IsNotNull)
      {
         // A component's name is its GameObject's name, so this renames the whole GameObject, not
         // just the Light.
         toValue.name = (string)nameIn.Value;
         LightOut.Value = toValue;
         ActivateTrigger();
      }
   }
}

[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Light")]
[VisualLogicBlock("hideFlags", "UnityEngine/Light", ParentName = "[Inherited] Light Get"), System.Obsolete] public class LighthideFlagsGet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
   public Variable hideflagsOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }

      if ((toValue != null) == IsNotNull)
      {
         // The HideFlags enum value is written to the output as is, with no conversion.
         hideflagsOut.Value = toValue.hideFlags;
         ActivateTrigger();
      }

   }

   

}

[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Light")]
[VisualLogicBlock("hideFlags", "UnityEngine/Light", ParentName = "[Inherited] Light Set"), System.Obsolete] public class LighthideFlagsSet : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.In, typeof (HideFlags), Name = "hideFlags")]
   public Variable hideFlagsIn;
   public Variable LightOut;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   
   
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }
   
   [EntryTrigger]
   public void In()
   {
      var IsNotNull = true;
      var toValue = LightIn.Value as Light;
      if ((toValue != null) != IsNotNull)
      {
         errorMessage.Value = "Light is NULL";
         ActivateTrigger("Error");
      }
      
      if ((toValue != null) == IsNotNull)
      {
         // Unboxing to HideFlags: a null hideFlagsIn throws NullReferenceException here, after the
         // Light check has passed, so neither trigger fires and LightOut is not written.
         toValue.hideFlags = (HideFlags)hideFlagsIn.Value;
         LightOut.Value = toValue;
         ActivateTrigger();
      }
   }
}

/// <summary>
/// Static Do block wrapping Light.GetLights; it needs no Light instance and so has no null check
/// and no Error trigger.
/// </summary>
[VisualLogicBlockDescription(@"Light.GetLights()

Input parameters:
 - type (LightType)
 - layer (Int32)

Output parameters:
 - type (LightType)
 - layer (Int32)
 - result (Light[])
")]
[VisualLogicBlock("GetLights", "UnityEngine/Light", ParentName = "Light Do")] public class LightGetLightsDo : LogicBlock {
   /// <summary>
   /// These fields carry no Parameter attributes, unlike the fields of the other blocks in this
   /// document.
   /// </summary>
   public Variable typeIn;
   public Variable typeOut;
   public Variable layerIn;
   public Variable layerOut;
   public Variable result;

   /// <summary>
   /// Registers only Exit; a failure in In surfaces as an exception rather than through a trigger.
   /// </summary>
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
   }

   
   [EntryTrigger]
   public void In()
   {
      // Both casts unbox: an empty (null) input throws NullReferenceException, and a layer boxed
      // as another numeric type, e.g. a long 8 rather than an int 8, throws InvalidCastException
      // before any output is set.
      result.Value = Light.GetLights((LightType)typeIn.Value, (int)layerIn.Value);
      // Inputs are echoed to outputs after the call, so later blocks can reuse the same type and
      // layer without wiring back to the source.
      typeOut.Value = typeIn.Value;
      layerOut.Value = layerIn.Value;
      ActivateTrigger();
      // Custom triggers are activated after the standard one, in that order, within the same
      // entry.
      ActivateCustomTriggers();
   }
   
   /// <summary>
   /// Returns a fixed true; this is the only block in the file that overrides it.
   /// </summary>
   public override bool GetUseCustomTriggers()
   {
      return true;
   }
   

   

}

/// <summary>
/// Do block wrapping GetComponent(Type) on the Light; it checks for a null Light with an early
/// return instead of the paired ifs used by the Get and Set blocks.
/// </summary>
[VisualLogicBlockDescription(@"Light.GetComponent()

Input parameters:
 - Light Instance (Light)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/Light", ParentName = "[Inherited] Light Do"), System.Obsolete] public class LightGetComponentDo : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   [Parameter(VariableType.In, typeof (System.Type), Name = "type")]
   public Variable typeIn;
   [Parameter(VariableType.Out, typeof (System.Type), Name = "type")]
   public Variable typeOut;
   [Parameter(VariableType.Out, typeof (Component), Name = "result")]
   public Variable result;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {

      // The as-cast and Unity's null test route both a missing Light and a destroyed one to the
      // return below.
      var toValue = LightIn.Value as Light;
      if (toValue == null)
      {
         errorMessage.Value = "Light Instance is NULL";
         ActivateTrigger("Error");

         // Returning here leaves result and typeOut unchanged from any earlier run.
         return;
      }
      // GetComponent searches the Light's own GameObject and returns null when no component of
      // that type is there; that null is written and the success trigger still fires. A non-Type
      // value in typeIn throws InvalidCastException.
      result.Value = toValue.GetComponent((System.Type)typeIn.Value);
      // The type is echoed only on success, after result is set.
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
   }

   

}

/// <summary>
/// Overload of the block above that looks up the component by a type name string instead of a Type.
/// </summary>
[VisualLogicBlockDescription(@"Light.GetComponent()

Input parameters:
 - Light Instance (Light)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
"), System.Obsolete]
[VisualLogicBlock("GetComponent", "UnityEngine/Light", ParentName = "[Inherited] Light Do")] public class LightGetComponentDo1 : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   [Parameter(VariableType.In, typeof (string), Name = "type")]
   public Variable typeIn;
   [Parameter(VariableType.Out, typeof (string), Name = "type")]
   public Variable typeOut;
   [Parameter(VariableType.Out, typeof (Component), Name = "result")]
   public Variable result;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {

      var toValue = LightIn.Value as Light;
      if (toValue == null)
      {
         errorMessage.Value = "Light Instance is NULL";
         ActivateTrigger("Error");

         return;
      }
      // The string names a component type, e.g. "Rigidbody"; a name that matches nothing gives a
      // null result on the success path, while a non-string input throws InvalidCastException.
      result.Value = toValue.GetComponent((string)typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
   }

   

}

/// <summary>
/// Do block wrapping GetComponentInChildren(Type); same early-return null check as the GetComponent
/// blocks.
/// </summary>
[VisualLogicBlockDescription(@"Light.GetComponentInChildren()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
"), System.Obsolete]
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do")] public class LightGetComponentInChildrenDo : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   [Parameter(VariableType.In, typeof (System.Type), Name = "t")]
   public Variable tIn;
   [Parameter(VariableType.Out, typeof (System.Type), Name = "t")]
   public Variable tOut;
   [Parameter(VariableType.Out, typeof (Component), Name = "result")]
   public Variable result;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {

      var toValue = LightIn.Value as Light;
      if (toValue == null)
      {
         errorMessage.Value = "Light Instance is NULL";
         ActivateTrigger("Error");

         return;
      }
      // The search covers the Light's own GameObject as well as its children, so a match on the
      // Light's GameObject is returned first; null is written when nothing matches.
      result.Value = toValue.GetComponentInChildren((System.Type)tIn.Value);
      tOut.Value = tIn.Value;
      ActivateTrigger();
   }

   

}

/// <summary>
/// Do block wrapping GetComponentsInChildren(Type), returning every match as an array.
/// </summary>
[VisualLogicBlockDescription(@"Light.GetComponentsInChildren()

Input parameters:
 - Light Instance (Light)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Light", ParentName = "[Inherited] Light Do"), System.Obsolete] public class LightGetComponentsInChildrenDo : LogicBlock {
   public Variable LightIn;
   [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
   public Variable errorMessage;
   [Parameter(VariableType.In, typeof (System.Type), Name = "t")]
   public Variable tIn;
   [Parameter(VariableType.Out, typeof (System.Type), Name = "t")]
   public Variable tOut;
   [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
   public Variable result;

   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");

   }

   
   [EntryTrigger]
   public void In()
   {

      var toValue = LightIn.Value as Light;
      if (toValue == null)
      {
         errorMessage.Value = "Light Instance is NULL";
         ActivateTrigger("Error");

         return;
      }
      // The result is an empty array when nothing matches, so downstream blocks can read its
      // length without a null check.
      result.Value = toValue.GetComponentsInChildren((System.Type)tIn.Value);
      // tOut is set only on success, so on the Error path it keeps its previous value along with
      // result.
      tOut.Value = tIn.Value;
      ActivateTrigger();
   }

   

}

}
