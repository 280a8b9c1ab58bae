/*
 * Exposes the Vector3-with-maxDelta overload of BitStream.Serialize as a visual logic block. The
 * vector is passed by reference through a local and maxDelta by value. The block then writes the
 * vector, the unchanged maxDelta, and the stream to the outputs. A null or non-BitStream input
 * fires "Error" with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Vector3)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - value (Vector3)\r\n - maxDelta (Single)\r\n")]
	public class BitStreamSerializeDo9 : LogicBlock
	{
		public Variable BitStreamIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
        
        [EntryTrigger]
		public void In ()
		{
			var i0 = BitStreamIn.Value as BitStream;
			if (i0 == null) {
				errorMessage.Value = "BitStream Instance is NULL";
				base.ActivateTrigger ("Error");
			} else {
				// A local is needed for the ref argument. Unboxing a missing or non-Vector3 input
				// throws.
				var i1 = (Vector3)valueIn.Value;
				// The float cast is an unboxing, so maxDelta must hold a boxed float exactly;
				// other numeric types throw.
				i0.Serialize(ref i1, (float)maxDeltaIn.Value);
				valueOut.Value = i1;
				// maxDelta passes through unchanged because Serialize receives it by value.
				maxDeltaOut.Value = maxDeltaIn.Value;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
