/*
 * Wraps the BitStream.Serialize overload that takes a float value plus a maxDelta float. After the
 * same null check as the other Serialize blocks, it serializes the value with the given maxDelta,
 * outputs the possibly updated value, echoes maxDelta and passes the stream on.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Serialize", "UnityEngine/BitStream", ParentName="BitStream Do")]
	[VisualLogicBlockDescriptionAttribute( "BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Single)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - maxDelta (Single)\r\n" ) ]
	public  class BitStreamSerializeDo5 : LogicBlock
	{
		public Variable BitStreamIn;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    [Parameter( VariableType.VariableWrite, typeof(float), Name="value")]
		public Variable valueIn;
    [Parameter( VariableType.VariableRead, typeof(float), Name="value")]
		public Variable valueOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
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
			float temp = (float)valueIn.Value;
			// maxDelta is unboxed inline and passed by value, so only value can be changed by the
			// call, and maxDeltaOut just echoes the input.
			_bitStream.Serialize( ref temp, (float)maxDeltaIn.Value );
			valueOut.Value = temp;
			maxDeltaOut.Value = maxDeltaIn.Value;
			result.Value = _bitStream;
			         
			         
			ActivateTrigger();
		}
	}
}
