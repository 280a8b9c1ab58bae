/*
 * Reads the lineHeight value of the style in GUIStyleIn and passes it out through lineheightOut; a
 * null or non-GUIStyle input instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lineHeight (Single) property of GUIStyle")]
    [VisualLogicBlock( "lineHeight", "UnityEngine/GUIStyle", ParentName="GUIStyle Get" )]
    public class GUIStylelineHeightGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable lineheightOut;
        [Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            {
              UnityEngine.GUIStyle result = GUIStyleIn.Value as UnityEngine.GUIStyle;

              if ( result != null )
              {
                // lineHeight is a float, so lineheightOut receives a boxed float; anything
                // downstream that unboxes it must cast to float, not double or int.
                lineheightOut.Value = result.lineHeight;
                ActivateTrigger();
              }
              else
              {
                errorMessage.Value = "GUIStyle is NULL";
                ActivateTrigger( "Error" );
              }
            }
        }
    }
}
