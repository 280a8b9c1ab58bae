/*
 * Draws a texture-labelled toggle with an explicit GUIStyle through GUILayout.Toggle and branches
 * on the state it returns. On entry, value, image, style and options are cast from their variables
 * and passed to the call, and the resulting state goes into result. All four inputs are mirrored
 * to their outputs before branching. The parameterless trigger fires when result is true and FALSE
 * when it is false, so one path runs per entry.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo3 : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; unboxing in In throws if this is null or a different type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(Texture), Name="image")]
        public Variable imageIn;

        [Parameter(VariableType.Output, typeof(Texture), Name="image")]
        public Variable imageOut;

        /// <summary>
        /// The style sets how the toggle is drawn; the cast accepts a GUIStyle or null and throws
        /// on other types.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
        public Variable styleIn;

        [Parameter(VariableType.Output, typeof(GUIStyle), Name="style")]
        public Variable styleOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;


        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Entry function.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // With value false and a click, result becomes true; with no click, result equals
            // value.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;

            // The branch uses the returned state, so the flow follows the toggle as it now stands.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
