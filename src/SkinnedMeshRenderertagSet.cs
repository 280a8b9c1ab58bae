/*
 * One graph block writes a string tag onto a SkinnedMeshRenderer's object: it rejects a null,
 * destroyed or wrong-typed input through the Error trigger, and otherwise assigns tagIn and passes
 * the same renderer on for later blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("tag", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
  public class SkinnedMeshRenderertagSet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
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
        // The cast throws for a non-string value before any output is set; the tag is shared with
        // the GameObject, so other components there report it too.
        skinnedmeshrenderer.tag = ((string)(tagIn.Value));
        // Forwarded only once the assignment has gone through.
        SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
        ActivateTrigger();
        return ;
      }
    }
  }
}
