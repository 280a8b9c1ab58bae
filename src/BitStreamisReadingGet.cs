/*
 * Reads the isReading flag of a BitStream as a visual logic block. A valid stream writes the flag
 * to isreadingOut and fires the default trigger, while a null or non-BitStream input writes an
 * error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "isReading", "UnityEngine/BitStream", ParentName="BitStream Get")]
	[VisualLogicBlockDescriptionAttribute( "Return isReading (Boolean) property of BitStream" )]
	public  class BitStreamisReadingGet : LogicBlock
	{
		public Variable BitStreamIn;
		public Variable isreadingOut;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = BitStreamIn.Value as BitStream;
			// The null test maps to 1 or 0, so exactly one case runs.
			switch( instance != null ? 1 : 0 )
			{
				case 1:
				{
					isreadingOut.Value = instance.isReading;
					ActivateTrigger();
					break;
				}
				case 0:
				{
					errorMessage.Value = "BitStream is NULL";
					ActivateTrigger("Error");
					break;
				}
			}
		}
	}
}
