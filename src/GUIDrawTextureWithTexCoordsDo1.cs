/*
 * Draws the texCoords region of the image into the position Rect with control over alpha blending;
 * In performs the draw, passes all four inputs to their outputs and then activates the triggers.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n")]
   public class GUIDrawTextureWithTexCoordsDo1 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      public Variable texCoordsIn;
      
      public Variable texCoordsOut;
      
      /// <summary>
      /// Must hold a boxed bool; the Boolean unbox throws on null.
      /// </summary>
      public Variable alphaBlendIn;
      
      public Variable alphaBlendOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // With texCoords (0, 0, 0.5, 0.5) and a 256x256 texture, the 128x128 quarter at the UV
         // origin is stretched over the whole position Rect; alphaBlend false draws it without
         // blending against what is already on screen.
         UnityEngine.GUI.DrawTextureWithTexCoords((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.Rect)(texCoordsIn.Value), (System.Boolean)(alphaBlendIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         texCoordsOut.Value = texCoordsIn.Value;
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
