/*
 * Wraps GUI.DrawTexture with explicit scale mode and alpha blending: In unboxes the four inputs,
 * draws the texture inside the Rect, copies each input to its output and then fires the triggers,
 * including "Exit" from OnInitializeDefaultData.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTexture", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n")]
   public class GUIDrawTextureDo : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      public Variable scaleModeIn;
      
      public Variable scaleModeOut;
      
      public Variable alphaBlendIn;
      
      public Variable alphaBlendOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // ScaleMode decides how the image meets the Rect: a 256x128 texture in a 100x100 Rect is
         // drawn 100x50 with ScaleToFit, stretched to 100x100 with StretchToFill, and scaled to
         // 200x100 then cropped to 100 wide with ScaleAndCrop.
         UnityEngine.GUI.DrawTexture((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.ScaleMode)(scaleModeIn.Value), (System.Boolean)(alphaBlendIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         scaleModeOut.Value = scaleModeIn.Value;
         // alphaBlendIn is unboxed to Boolean, so it needs a boxed bool; null or a boxed int
         // throws before this line is reached.
         alphaBlendOut.Value = alphaBlendIn.Value;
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
