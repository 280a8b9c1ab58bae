/*
 * Reads and writes the tileOffset Vector2 of a SplatPrototype using the same null-check switch as
 * the other SplatPrototype blocks. A present instance is read or updated and the default trigger
 * fires. A missing or mistyped one writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return tileOffset (Vector2) property of SplatPrototype
	/// </summary>
    [VisualLogicBlock("tileOffset", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
	[VisualLogicBlockDescription("Return tileOffset (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileOffsetGet : LogicBlock
    {
		public Variable SplatPrototypeIn;
		public Variable tileoffsetOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			SplatPrototype instance = SplatPrototypeIn.Value as SplatPrototype;
			// Case 1 covers any non-null SplatPrototype and case 0 covers everything else.
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// Vector2 is a struct, so the output holds the offset as it was when In fired.
					tileoffsetOut.Value = instance.tileOffset; 
					ActivateTrigger();
					break;
					
				case 0:
					errorMessage.Value = "SplatPrototype is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }
    
	/// <summary>
	/// Sets tileOffset (Vector2) property of SplatPrototype
	/// </summary>
    [VisualLogicBlock("tileOffset", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
	[VisualLogicBlockDescription("Sets tileOffset (Vector2) property of SplatPrototype")]
    public class SplatPrototypetileOffsetSet : LogicBlock
    {
		public Variable SplatPrototypeIn;
		public Variable tileOffsetIn;
		public Variable SplatPrototypeOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			SplatPrototype instance = SplatPrototypeIn.Value as SplatPrototype;
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// Unboxing a null or non-Vector2 tileOffsetIn throws here; the exception is
					// not caught, so neither trigger fires.
					instance.tileOffset =  (Vector2)tileOffsetIn.Value;
					// The output is set only after the assignment succeeds, so a throw above
					// leaves SplatPrototypeOut unwritten by this call.
					SplatPrototypeOut.Value = instance;
					ActivateTrigger();
					break;
				case 0:
					errorMessage.Value = "SplatPrototype is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }

}
