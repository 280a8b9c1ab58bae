/*
 * Wraps the GUIContent and GUIStyle overload of GUI.Label, so one label can show text, an image
 * and a tooltip in a given style; In draws it, forwards the three inputs and then fires the
 * triggers.
 */
using UnityEngine;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Label", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n")]
   public class GUILabelDo5 : LogicBlock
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
         // Unity accepts GUI calls only inside an OnGUI pass, so the entry trigger has to fire
         // from there; a null positionIn throws NullReferenceException at the Rect unbox.
         UnityEngine.GUI.Label((UnityEngine.Rect)(positionIn.Value), (UnityEngine.GUIContent)(contentIn.Value), (UnityEngine.GUIStyle)(styleIn.Value));
         positionOut.Value = positionIn.Value;
         contentOut.Value = contentIn.Value;
         styleOut.Value = styleIn.Value;
         // Triggers run only after all three outputs hold this call's inputs.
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
