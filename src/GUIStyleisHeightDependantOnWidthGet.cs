/*
 * Reads the isHeightDependantOnWidth flag of the style in GUIStyleIn, writes it to
 * isheightdependantonwidthOut and fires the parameterless trigger. When the input is null or not a
 * GUIStyle, it sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isHeightDependantOnWidth (Boolean) property of GUIStyle")]
    [VisualLogicBlock( "isHeightDependantOnWidth", "UnityEngine/GUIStyle", ParentName="GUIStyle Get" )]
    public class GUIStyleisHeightDependantOnWidthGet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable isheightdependantonwidthOut;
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

              // Unlike the draw blocks, this tests for the success case first, but the outcome is
              // the same: the output is written only when a style is present.
              if ( result != null )
              {
                isheightdependantonwidthOut.Value = result.isHeightDependantOnWidth;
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
