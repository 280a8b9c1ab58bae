/*
 * Sets the y component of the vector from Vector2In to the float in yIn and stores the result in
 * Vector2Out. It then fires the default trigger, followed by the custom triggers that
 * GetUseCustomTriggers turns on.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("y", "Math/Vector2", ParentName = "Vector2 Set")]
    [VisualLogicBlockDescription("Sets y (Single) field of Vector2")]
    public class Vector2ySet : LogicBlock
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
        public Variable yIn;
        public Variable Vector2Out;
        [EntryTrigger()]
        public void In()
        {
            Vector2 inst = ((Vector2)(Vector2In.Value));
            // Only the local struct copy changes, so Vector2In is untouched; (3, 4) with yIn 0
            // gives (3, 0) in Vector2Out.
            inst.y = ((float)(yIn.Value));
            Vector2Out.Value = inst;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
            return;
        }
    }
}
