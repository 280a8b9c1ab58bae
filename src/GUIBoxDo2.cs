/*
 * Wraps the GUIContent overload of GUI.Box, which lets one box carry text, an image and a tooltip
 * together; In draws it at the input Rect, passes both inputs through to the outputs and then
 * activates the triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n")]
   public class GUIBoxDo2 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.GUIContent), Name="content" )]
      public Variable contentIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.GUIContent), Name="content" )]
      public Variable contentOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // Position is unboxed, so positionIn must hold a boxed Rect; null there throws
         // NullReferenceException before anything is drawn or any output is set.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (UnityEngine.GUIContent)(contentIn.Value));
         positionOut.Value = positionIn.Value;
         contentOut.Value = contentIn.Value;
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
