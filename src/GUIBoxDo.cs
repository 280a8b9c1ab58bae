/*
 * Exposes the text overload of Unity's GUI.Box as a visual logic block: firing the entry trigger
 * In draws a box with the given text at the input Rect, copies both inputs onto the outputs, and
 * then activates the triggers, including the "Exit" trigger registered in OnInitializeDefaultData.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlock( "Box", "UnityEngine/GUI", ParentName="GUI Do" )]
   [VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n")]
   public class GUIBoxDo : LogicBlock
   {
      public Variable positionIn;
      
      public Variable positionOut;
      
      [Parameter( VariableType.Input, typeof(string), Name="text" )]
      public Variable textIn;
      
      [Parameter( VariableType.Output, typeof(string), Name="text" )]
      public Variable textOut;
      
      public override void OnInitializeDefaultData()
      {
         RegisterOutputTrigger("Exit");
      }
      
      [EntryTrigger()]
      public void In()
      {
         // Unboxing positionIn to Rect throws NullReferenceException on null and
         // InvalidCastException on any other boxed type, whereas a null text passes the string
         // cast.
         UnityEngine.GUI.Box((UnityEngine.Rect)(positionIn.Value), (System.String)(textIn.Value));
         positionOut.Value = positionIn.Value;
         textOut.Value = textIn.Value;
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
