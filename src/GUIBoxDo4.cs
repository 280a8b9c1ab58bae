/*
 * Draws a GUI.Box holding a Texture with a caller-supplied GUIStyle: In draws the image inside the
 * styled box, copies position, image and style onto the outputs, then fires the triggers,
 * including the "Exit" trigger registered at initialisation.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n")]
   public class GUIBoxDo4 : LogicBlock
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
         // Unity GUI functions are valid only during OnGUI, so this entry trigger must fire from
         // that pass; position must be a boxed Rect, while image and style accept null through
         // their reference casts.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value), (UnityEngine.GUIStyle)(styleIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
         styleOut.Value = styleIn.Value;
         // The triggers fire only once every output holds this call's inputs.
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
