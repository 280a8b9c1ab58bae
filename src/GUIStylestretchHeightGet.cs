/*
 * Reads the stretchHeight flag of the style in GUIStyleIn into stretchheightOut, or on a null or
 * non-GUIStyle input sets errorMessage and fires Error; it is the read side of the stretchHeight
 * setter block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return stretchHeight (Boolean) property of GUIStyle")]
    [VisualLogicBlock( "stretchHeight", "UnityEngine/GUIStyle", ParentName="GUIStyle Get" )]
    public class GUIStylestretchHeightGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable stretchheightOut;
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
                // The output is written only on this branch, so after an error run
                // stretchheightOut keeps whatever an earlier run stored.
                stretchheightOut.Value = result.stretchHeight;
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
