/*
 * Wraps GUI.DrawTextureWithTexCoords, which draws a chosen sub-rectangle of a texture into a
 * screen Rect; In performs the draw, forwards position, image and texCoords to the outputs and
 * then fires the triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n")]
   public class GUIDrawTextureWithTexCoordsDo : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      /// <summary>
      /// Holds a boxed Rect in normalised texture coordinates: (0, 0, 1, 1) covers the whole image
      /// and (0.5, 0, 0.5, 1) only its right half.
      /// </summary>
      public Variable texCoordsIn;
      
      public Variable texCoordsOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // Both Rect arguments are unboxed, so null in either throws before anything is drawn.
         UnityEngine.GUI.DrawTextureWithTexCoords((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.Rect)(texCoordsIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         texCoordsOut.Value = texCoordsIn.Value;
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
