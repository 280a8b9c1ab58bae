/*
 * Eleven graph blocks each read one property that a SkinnedMeshRenderer inherits from Component
 * and publish it on a typed output variable. Every block follows the same path when its In entry
 * is triggered: cast the input variable to SkinnedMeshRenderer, send a null or wrong-typed input
 * to the Error trigger with a fixed message, and otherwise copy the property into its output and
 * activate the success trigger. The blocks share no fields with one another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Reads renderer; the Error wording here is identical in every block of the file, so a change to
  /// it belongs in all of them.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("renderer", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererrendererGet : LogicBlock
  {
    /// <summary>
    /// Takes any value; In decides at run time whether it is a SkinnedMeshRenderer, and unlike the
    /// outputs this field carries no ParameterAttribute.
    /// </summary>
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
    public Variable rendererOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// Registers Exit and Error; In activates Error by that exact name, so the two strings must
    /// stay in step.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    /// <summary>
    /// In is the only method marked as an entry trigger, and all its work happens inside this one
    /// call.
    /// </summary>
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      // A MeshRenderer in this variable casts to null just like an empty one, so both are reported
      // with the same NULL message.
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // The property result is not checked, so a null value is still published and the success
        // trigger fires.
        rendererOut.Value = skinnedmeshrenderer.renderer;
        // The parameterless call is the success path; Error is the only trigger In names.
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads audio; the ParameterAttribute on audioOut declares AudioSource, the type of value
  /// written to it.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("audio", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendereraudioGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
    public Variable audioOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        // Filled in ahead of the Error activation, so a handler on that path never sees a message
        // left from an older failure.
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // Each branch returns right after its trigger, so one call never fires both Error and this
        // one.
        audioOut.Value = skinnedmeshrenderer.audio;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads guiText and hands it on unchanged; like the others it checks only the input, never the
  /// result.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("guiText", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererguiTextGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
    public Variable guitextOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // Unity's overloaded equality makes a destroyed renderer compare equal to null here, so a
      // deleted object also takes the Error path.
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // Reads from the cast local rather than the input variable, so the value comes from the
        // instance that passed the null check.
        guitextOut.Value = skinnedmeshrenderer.guiText;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads networkView; apart from the property and the output field's name and type, its body
  /// matches the renderer block above.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("networkView", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRenderernetworkViewGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
    public Variable networkviewOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // Written before the trigger so anything run from the success path sees the current
        // networkView.
        networkviewOut.Value = skinnedmeshrenderer.networkView;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads guiTexture into guitextureOut, whose ParameterAttribute names it guiTexture with the
  /// GUITexture type.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("guiTexture", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererguiTextureGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
    public Variable guitextureOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        guitextureOut.Value = skinnedmeshrenderer.guiTexture;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads collider and publishes it on a Collider-typed output.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("collider", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRenderercolliderGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    /// <summary>
    /// Declared as Collider, the base type, so any collider subtype the property returns fits this
    /// output.
    /// </summary>
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
    public Variable colliderOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // Whatever collider returns, null included, is published, because only the input is
        // tested.
        colliderOut.Value = skinnedmeshrenderer.collider;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads hingeJoint; the output field is spelled hingejointOut while its display name keeps the
  /// property's casing.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererhingeJointGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
    public Variable hingejointOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        hingejointOut.Value = skinnedmeshrenderer.hingeJoint;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads particleEmitter into particleemitterOut, declared with the ParticleEmitter type.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererparticleEmitterGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
    public Variable particleemitterOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        particleemitterOut.Value = skinnedmeshrenderer.particleEmitter;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads particleSystem; unlike every other block in this file it carries no ObsoleteAttribute,
  /// so referring to this class draws no obsolete-member warning.
  /// </summary>
  [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("particleSystem", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererparticleSystemGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
    public Variable particlesystemOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // Same order as the other getters: publish the value first, then activate the
        // parameterless trigger.
        particlesystemOut.Value = skinnedmeshrenderer.particleSystem;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads gameObject, the GameObject the renderer component is attached to.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("gameObject", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRenderergameObjectGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
    public Variable gameobjectOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // The GameObject, not the renderer, goes out, so a downstream block that needs the
        // renderer must take it from the input link.
        gameobjectOut.Value = skinnedmeshrenderer.gameObject;
        ActivateTrigger();
        return ;
      }
    }
  }
  /// <summary>
  /// Reads tag, which a Component shares with its GameObject, into a string output.
  /// </summary>
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return tag (String) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("tag", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRenderertagGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    /// <summary>
    /// Declared as string with the display name tag; Error Message uses the same type, so the two
    /// outputs differ only by name.
    /// </summary>
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTriggerAttribute()]
    public void In ()
    {
      bool failed = false;
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // The string passes through unchecked; nothing here compares it with any list of tags.
        tagOut.Value = skinnedmeshrenderer.tag;
        ActivateTrigger();
        return ;
      }
    }
  }
}
