/*
 * Wraps BitStream.Serialize for a char value, following the same path as the other Serialize
 * blocks: null or non-BitStream input goes to Error, and otherwise the serialized value and the
 * stream go out.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Serialize", "UnityEngine/BitStream", ParentName="BitStream Do")]
	[VisualLogicBlockDescriptionAttribute( "BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Char)\r\n\r\nOutput parameters:\r\n - value (Char)\r\n" ) ]
	public  class BitStreamSerializeDo1 : LogicBlock
	{
		public Variable BitStreamIn;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var _bitStream = BitStreamIn.Value as BitStream;
			if( _bitStream == null )
			{
				errorMessage.Value = "BitStream Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing requires a boxed char exactly; a boxed int such as 65 makes this cast
			// throw, and no handler here turns that into the Error trigger.
			char temp = (char)valueIn.Value;
			_bitStream.Serialize( ref temp );
			valueOut.Value = temp;
			result.Value = _bitStream;
			         
			         
			ActivateTrigger();
		}
	}
}
