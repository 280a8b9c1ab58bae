/*
 * Builds a HideFlags value by OR-ing together the flags whose boolean inputs are true, starting
 * from None, then stores it in result and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("Build Flags","UnityEngine/[Enumerations]/HideFlags",ParentName="HideFlags Do")]
    [VisualLogicBlockDescription("Builds value from selected flags")]
    public class HideFlagsContainsDo1 : LogicBlock
     {
        public Variable HideInHierarchyIn;
        public Variable HideInInspectorIn;
        public Variable DontSaveIn;
        public Variable NotEditableIn;
        public Variable HideAndDontSaveIn;
        public Variable result;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
        [EntryTrigger]
        public void In()
        {
            // With every input false the result stays None.
            HideFlags val =HideFlags.None;
            // Each input is unboxed as a bool, so a null or non-bool value throws instead of
            // counting as false.
            if ((Boolean)HideInHierarchyIn.Value)
            {
                val = val|HideFlags.HideInHierarchy ;
            }
            if ((Boolean)HideInInspectorIn.Value)
            {
                val = val| HideFlags.HideInInspector;
            }
            if ((Boolean)DontSaveIn.Value)
            {
                val = val| HideFlags.DontSave;
            }
            if ((Boolean)NotEditableIn.Value)
            {
                val = val| HideFlags.NotEditable;
            }
            // HideAndDontSave already contains HideInHierarchy, NotEditable and the DontSave bits,
            // so combining it with those inputs adds nothing; OR leaves overlapping bits set only
            // once.
            if ((Boolean)HideAndDontSaveIn.Value)
            {
                val = val| HideFlags.HideAndDontSave;
            }
            result.Value=val;
            // The unnamed trigger fires first, then the custom triggers that GetUseCustomTriggers
            // enables.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

            public override bool GetUseCustomTriggers()
            {
                return true;
            }
     }
}
#pragma warning restore 109
