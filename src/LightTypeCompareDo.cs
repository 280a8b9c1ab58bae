/*
 * Compares two LightType values for equality, stores the answer in result and fires FALSE on a
 * mismatch or the unnamed trigger on a match.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/LightType",ParentName="LightType Do")]
    [VisualLogicBlockDescription("Compares the two LightType enumerations")]
    public class LightTypeCompareDo : LogicBlock
     {
        public Variable lhs;
        public Variable rhs;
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
            // These are unboxing casts: a null or differently typed input throws before any
            // trigger fires.
            LightType lhs_value=(LightType)lhs.Value;
            LightType rhs_value=(LightType)rhs.Value;
            // Plain enum equality, so Spot against Spot is true and Spot against Point is false.
            result.Value = ((lhs_value == rhs_value) ? true : false);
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
