/*
 * Wraps BitStream.Serialize for a 32-bit integer; as in the other Serialize blocks, a missing or
 * wrongly typed stream reaches Error, and a successful call publishes the serialized value and the
 * stream.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Serialize", "UnityEngine/BitStream", ParentName="BitStream Do")]
	[VisualLogicBlockDescriptionAttribute( "BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n" ) ]
	public  class BitStreamSerializeDo3 : LogicBlock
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
			// The as-cast yields null both for an empty input and for an object of another type,
			// so one check covers both cases.
			var _bitStream = BitStreamIn.Value as BitStream;
			if( _bitStream == null )
			{
				errorMessage.Value = "BitStream Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			int temp = (int)valueIn.Value;
			_bitStream.Serialize( ref temp );
			valueOut.Value = temp;
			result.Value = _bitStream;
			         
			         
			ActivateTrigger();
		}
	}
}
