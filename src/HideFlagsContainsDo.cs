/*
 * Tests whether every bit of the dest flags is also set in source, stores the answer in result,
 * then fires FALSE when it is not and the unnamed trigger when it is.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("Contains Flags","UnityEngine/[Enumerations]/HideFlags",ParentName="HideFlags Do")]
    [VisualLogicBlockDescription("Checks the \"source\" for the presence of the flag \"dest\"")]
    public class HideFlagsContainsDo : LogicBlock
     {
        public Variable source;
        public Variable dest;
        [Parameter(VariableType.Out,typeof(bool),Name="result")]
        public Variable result;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("TRUE");
                RegisterOutputTrigger("FALSE");
            }
        [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed directly, so a null or non-HideFlags value throws here.
            HideFlags source_value=(HideFlags)source.Value;
            HideFlags dest_value=(HideFlags)dest.Value;
            // Masking keeps only the bits of source that dest also has, and equality with dest
            // means all of dest is present. If dest is None the test is always true; with source
            // HideAndDontSave and dest HideInHierarchy it is true because the first includes the
            // second.
            result.Value = (((source_value & dest_value) == dest_value) ? true : false);
            if ((Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
     }
}
#pragma warning restore 109
