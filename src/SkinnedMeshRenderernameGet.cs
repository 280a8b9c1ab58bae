/*
 * One graph block reads the name of a SkinnedMeshRenderer: a null, destroyed or wrong-typed input
 * goes to the Error trigger with a message, and otherwise the name is written to nameOut and the
 * success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [System.ObsoleteAttribute]
  [VisualLogicBlockDescriptionAttribute("Return name (String) property of SkinnedMeshRenderer")]
  [VisualLogicBlockAttribute("name", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
  public class SkinnedMeshRenderernameGet : LogicBlock
  {
    public Variable SkinnedMeshRendererIn;
    [ParameterAttribute(VariableType.Out, typeof(string), Name = "name")]
    public Variable nameOut;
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
        // A component's name is its GameObject's name, so this reports the object's name rather
        // than anything specific to the renderer.
        nameOut.Value = skinnedmeshrenderer.name;
        ActivateTrigger();
        return ;
      }
    }
  }
}
