/*
 * One graph block renames the object holding a SkinnedMeshRenderer: after the same null and type
 * check as the getters, it writes nameIn to the name property, forwards the renderer on
 * SkinnedMeshRendererOut, then activates the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Sets name (String) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("name", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
  public class SkinnedMeshRenderernameSet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.In, typeof(string), Name = "name")]
    public Variable nameIn;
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
        // Casting to string lets null pass but throws on any other type; since components share
        // their GameObject's name, the rename shows on every component there.
        skinnedmeshrenderer.name = ((string)(nameIn.Value));
        SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
        ActivateTrigger();
        return ;
      }
    }
  }
}
