/*
 * Wraps GUILayout.FlexibleSpace as a logic block: In inserts an element that takes up spare room
 * in the current group, then fires the triggers. It has no ports and no StackOff or StackOn pair.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("GUILayout.FlexibleSpace()\r\n\r\n"), VisualLogicBlockAttribute("FlexibleSpace", "UnityEngine/GUILayout", ParentName="GUILayout Do")]
    public class GUILayoutFlexibleSpaceDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            // Inside a horizontal group this space stretches across, inside a vertical group
            // downwards.
            GUILayout.FlexibleSpace();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
