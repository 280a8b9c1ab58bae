/*
 * Draws a GUI.Box showing a Texture rather than text; the In entry trigger reads the Rect and
 * image inputs, draws, copies both to the outputs and then fires the triggers, among them the
 * "Exit" trigger registered at initialisation.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]
   public class GUIBoxDo1 : LogicBlock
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
         // GUI calls only work while Unity is running an OnGUI pass, so In has to be triggered
         // from there; the Texture cast lets null through but rejects other object types with
         // InvalidCastException.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (UnityEngine.Texture)(imageIn.Value));
         positionOut.Value = positionIn.Value;
         imageOut.Value = imageIn.Value;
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
