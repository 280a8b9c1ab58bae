/*
 * Two graph blocks read and replace the hideFlags mask of a SkinnedMeshRenderer. Each casts its
 * input variable, sends a null or wrong-typed input to the Error trigger with a message, and
 * otherwise fills its outputs before activating the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRendererhideFlagsGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
    public Variable hideflagsOut;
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
      // The as cast gives null for an empty or wrong-typed value, and Unity's overloaded equality
      // treats a destroyed renderer as null, so all three cases reach Error.
      UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      if ((skinnedmeshrenderer == null))
      {
        // Stored before Error is activated, so the text is in place for whatever runs from that
        // trigger.
        errorMessage.Value = "SkinnedMeshRenderer is NULL";
        ActivateTrigger("Error");
        return ;
      }
      if ((failed == false))
      {
        // On the Error path hideflagsOut is never written and keeps any earlier value.
        hideflagsOut.Value = skinnedmeshrenderer.hideFlags;
        ActivateTrigger();
        return ;
      }
    }
  }
  [System.ObsoleteAttribute]
  [VisualLogicBlockAttribute("hideFlags", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
  [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of SkinnedMeshRenderer")]
  public class SkinnedMeshRendererhideFlagsSet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    public Variable SkinnedMeshRendererOut;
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
        // Unboxing throws on a null or incompatible value rather than taking Error; the assignment
        // replaces the whole mask, so passing HideInHierarchy clears a NotEditable bit set before.
        skinnedmeshrenderer.hideFlags = ((UnityEngine.HideFlags)(hideFlagsIn.Value));
        // The same renderer goes out so later blocks can keep working on it.
        SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
        ActivateTrigger();
        return ;
      }
    }
  }
}
