/*
 * Calls GUI.DrawTexture with a position, texture and ScaleMode, leaving alpha blending at Unity's
 * default; In draws, forwards the three inputs to the matching outputs and then activates the
 * triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "DrawTexture", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n")]
   public class GUIDrawTextureDo1 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      public Variable scaleModeIn;
      
      public Variable scaleModeOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // With ScaleToFit, a 64x32 image in a 200x200 Rect is drawn 200x100 inside it; null in
         // scaleModeIn throws NullReferenceException because the enum is unboxed.
         UnityEngine.GUI.DrawTexture((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.ScaleMode)(scaleModeIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         scaleModeOut.Value = scaleModeIn.Value;
         // Triggers fire only after all three outputs have been written.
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
