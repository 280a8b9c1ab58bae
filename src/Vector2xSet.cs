/*
 * Replaces the x component of the vector in Vector2In with xIn and writes the new vector to
 * Vector2Out. It then fires the default trigger, followed by the custom triggers that
 * GetUseCustomTriggers turns on.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("x", "Math/Vector2", ParentName = "Vector2 Set")]
    [VisualLogicBlockDescription("Sets x (Single) field of Vector2")]
    public class Vector2xSet : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public Variable Vector2In;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable xIn;
        public Variable Vector2Out;
        [EntryTrigger()]
        public void In()
        {
            Vector2 inst = ((Vector2)(Vector2In.Value));
            // Vector2 is a struct, so this edits an unboxed copy and Vector2In keeps its value;
            // for (1, 2) with xIn 5, Vector2Out becomes (5, 2).
            inst.x = ((float)(xIn.Value));
            Vector2Out.Value = inst;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            return;
        }
    }
}
