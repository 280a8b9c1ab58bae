/*
 * Draws a GUI.Box from GUIContent, so text, image and tooltip travel together, rendered with a
 * caller-supplied GUIStyle; In performs the draw, forwards the three inputs to their outputs and
 * then activates the triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n")]
   public class GUIBoxDo5 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(UnityEngine.GUIContent), Name="content" )]
      public Variable contentIn;
      
      [Parameter( VariableType.Output, typeof(UnityEngine.GUIContent), Name="content" )]
      public Variable contentOut;
      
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
         // A Rect input holding, say, a boxed Vector4 fails the unbox with InvalidCastException;
         // content and style are reference casts, so null passes them and only a wrong object type
         // throws.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (UnityEngine.GUIContent)(contentIn.Value), (UnityEngine.GUIStyle)(styleIn.Value));
         positionOut.Value = positionIn.Value;
         contentOut.Value = contentIn.Value;
         styleOut.Value = styleIn.Value;
         // Reached only if the draw returned normally, so an exception in the casts or in GUI.Box
         // fires no trigger.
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
