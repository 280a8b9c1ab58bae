/*
 * Exposes BitStream.Serialize for a boolean as a visual logic block: In() takes the stream from
 * BitStreamIn, sends null or non-BitStream input to Error with a message, and otherwise serializes
 * the value and publishes it with the stream.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Serialize", "UnityEngine/BitStream", ParentName="BitStream Do")]
	[VisualLogicBlockDescriptionAttribute( "BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n" ) ]
	public  class BitStreamSerializeDo : LogicBlock
	{
		public Variable BitStreamIn;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    [Parameter( VariableType.VariableWrite, typeof(bool), Name="value")]
		public Variable valueIn;
    [Parameter( VariableType.VariableRead, typeof(bool), Name="value")]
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
			bool temp = (bool)valueIn.Value;
			// Serialize takes the local by ref, so on a reading stream temp is replaced by the
			// value read, and valueOut reports that value rather than the input.
			_bitStream.Serialize( ref temp );
			valueOut.Value = temp;
			result.Value = _bitStream;
			         
			         
			ActivateTrigger();
		}
	}
}
