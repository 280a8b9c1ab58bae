/*
 * Exposes the full GUI.DrawTexture overload, adding an explicit image aspect to scale mode and
 * alpha blending; In unboxes all five inputs, draws the texture, passes each input through to its
 * output and then activates the triggers.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTexture", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n")]
   public class GUIDrawTextureDo3 : LogicBlock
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
      
      /// <summary>
      /// Unboxed to Single, so it must hold a boxed float; a boxed double such as 1.5 throws
      /// InvalidCastException.
      /// </summary>
      public Variable imageAspectIn;
      
      public Variable imageAspectOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // imageAspect is the width-to-height ratio used for scaling, and 0 means take it from the
         // texture; with ScaleToFit in a 200x200 Rect, an aspect of 2 draws a 200x100 image
         // whatever the texture's own size.
         UnityEngine.GUI.DrawTexture((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.ScaleMode)(scaleModeIn.Value), (System.Boolean)(alphaBlendIn.Value), (System.Single)(imageAspectIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         scaleModeOut.Value = scaleModeIn.Value;
         alphaBlendOut.Value = alphaBlendIn.Value;
         imageAspectOut.Value = imageAspectIn.Value;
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
