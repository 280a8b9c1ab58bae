/*
 * Wraps BitStream.Serialize for a float as a visual logic block. In() goes to the Error trigger
 * when BitStreamIn is not a BitStream; otherwise it serializes valueIn, writes the resulting value
 * and the stream to the outputs, and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Serialize", "UnityEngine/BitStream", ParentName="BitStream Do")]
	[VisualLogicBlockDescriptionAttribute( "BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n" ) ]
	public  class BitStreamSerializeDo4 : LogicBlock
	{
		public Variable BitStreamIn;
    [Parameter(VariableType.VariableRead, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    [Parameter( VariableType.VariableWrite, typeof(float), Name="value")]
		public Variable valueIn;
    [Parameter( VariableType.VariableRead, typeof(float), Name="value")]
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
				// Only this branch writes errorMessage, so a successful run does not clear a
				// message left by an earlier failure.
				errorMessage.Value = "BitStream Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			float temp = (float)valueIn.Value;
			_bitStream.Serialize( ref temp );
			valueOut.Value = temp;
			result.Value = _bitStream;
			         
			         
			ActivateTrigger();
		}
	}
}
