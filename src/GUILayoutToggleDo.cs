/*
 * Draws a toggle labelled with a texture through GUILayout.Toggle and branches the flow on the
 * toggle's state after the GUI event. On entry, value, image and options feed the call, and the
 * returned state is stored in result. The inputs are then mirrored to their outputs, and exactly
 * one of the TRUE and FALSE branches fires. Being immediate-mode GUI, the entry has to run inside
 * each Unity GUI pass.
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
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutToggleDo : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed bool; null or any other type makes the unboxing cast in In throw.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name="value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(bool), Name="value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(Texture), Name="image")]
        public Variable imageIn;

        [Parameter(VariableType.Output, typeof(Texture), Name="image")]
        public Variable imageOut;

        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name="options")]
        public Variable optionsOut;


        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;
        

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE replace a plain exit, so every entry leaves through exactly one
            // branch.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Entry function.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Toggle returns the state after this event: with value true and a click on it, result
            // is false; without a click, result equals value.
            result.Value = GUILayout.Toggle((bool)valueIn.Value, (Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
            valueOut.Value = valueIn.Value;
            imageOut.Value = imageIn.Value;
            optionsOut.Value = optionsIn.Value;

            // The branch tests result, not valueIn, so a click flips which branch fires. The true
            // case uses the parameterless ActivateTrigger, and FALSE is named explicitly.
            if((bool)result.Value)
                ActivateTrigger();

            else
                ActivateTrigger("FALSE");
        } 
    }

}
