/*
 * Draws a texture as a GUI.Label with a caller-chosen GUIStyle; In draws, copies position, image
 * and style to the outputs and then fires the triggers, including the "Exit" trigger registered at
 * initialisation.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Label", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n")]
   public class GUILabelDo4 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.Texture), Name="image" )]
      public Variable imageOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.GUIStyle), Name="style" )]
      public Variable styleIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.GUIStyle), Name="style" )]
      public Variable styleOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // A label only draws and returns nothing, so the block always continues to its triggers
         // unless a cast or the draw throws; position must be a boxed Rect.
         UnityEngine.GUI.Label((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.GUIStyle)(styleIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         // styleOut receives whatever styleIn held, null included.
         styleOut.Value = styleIn.Value;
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
