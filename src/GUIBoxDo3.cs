/*
 * Draws a GUI.Box with text in an explicit GUIStyle instead of the skin's default box style; In
 * casts the three inputs, draws, copies each to its output and only then activates the triggers.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n")]
   public class GUIBoxDo3 : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(string), Name="text" )]
      public Variable textIn;
      
      [Parameter( VariableType.Output, typeof(string), Name="text" )]
      public Variable textOut;
      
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
         // Arguments are cast left to right, so a bad position fails before text or style are
         // checked, and any cast exception leaves every output unchanged and no trigger fired.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (System.String)(textIn.Value), (UnityEngine.GUIStyle)(styleIn.Value));
         positionOut.Value = positionIn.Value;
         textOut.Value = textIn.Value;
         styleOut.Value = styleIn.Value;
         // All outputs are set before either trigger call, so anything read after a trigger holds
         // this call's values.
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
