/*
 * Sets the stretchHeight flag on the style in GUIStyleIn from stretchHeightIn and passes the same
 * style on through GUIStyleOut; a null or non-GUIStyle input sets errorMessage and fires Error
 * without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets stretchHeight (Boolean) property of GUIStyle")]
    [VisualLogicBlock( "stretchHeight", "UnityEngine/GUIStyle", ParentName="GUIStyle Set" )]
    public class GUIStylestretchHeightSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable stretchHeightIn;
        public Variable GUIStyleOut;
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
                // The style is changed in place, so every holder of this object sees the new
                // value; stretchHeightIn must hold a boxed bool, as the unboxing cast does not
                // convert.
                result.stretchHeight = (bool)stretchHeightIn.Value;
                GUIStyleOut.Value = result;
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
