/*
 * Compares two ScaleMode values for equality, stores the bool in result and branches on it through
 * the TRUE and FALSE triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Compares the two ScaleMode enumerations
	/// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ScaleMode", ParentName = "ScaleMode Do")]
	[VisualLogicBlockDescription("Compares the two ScaleMode enumerations")]
    public class ScaleModeCompareDo : LogicBlock
    {
		public Variable lhs;
		public Variable rhs;
        [Parameter(VariableType.Out, Name="result", Type=typeof(bool))]
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to ScaleMode, so an empty input throws before result is
			// written; for example, ScaleToFit against ScaleToFit gives true and takes the
			// parameterless trigger.
			result.Value = (ScaleMode)lhs.Value == (ScaleMode)rhs.Value;
			if((bool)result.Value)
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
