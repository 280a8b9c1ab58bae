/*
 * Smallest DrawTexture wrapper: In draws the input texture over the input Rect using Unity's
 * default scale mode and blending, copies both inputs to the outputs and then fires the triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTexture", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]
   public class GUIDrawTextureDo2 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // A null or non-Rect position throws here, before either output is written or any trigger
         // fires.
         UnityEngine.GUI.DrawTexture((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         // Runs only after GUI.DrawTexture returned, so triggers never fire for a draw that threw.
         ActivateTrigger();
         ActivateCustomTriggers();
      }
      
      // Set this to TRUE to enable custom GUI triggers
      public override bool GetUseCustomTriggers()
      {
         return true;
      }
      
   }
}
