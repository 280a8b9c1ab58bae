/*
 * Exposes the Quaternion-with-maxDelta overload of BitStream.Serialize as a visual logic block.
 * The rotation goes by reference through a local, and maxDelta goes by value. Afterwards the
 * rotation, the unchanged maxDelta, and the stream are written to the outputs. A null or
 * non-BitStream input fires "Error" with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Quaternion)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - value (Quaternion)\r\n - maxDelta (Single)\r\n")]
	public class BitStreamSerializeDo7 : LogicBlock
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
				// The value is copied into a local because ref cannot take a property. Unboxing a
				// missing or mistyped input throws.
				var i1 = (Quaternion)valueIn.Value;
				// maxDelta must hold a boxed float; a boxed double or int makes this unboxing
				// throw.
				i0.Serialize(ref i1, (float)maxDeltaIn.Value);
				valueOut.Value = i1;
				// maxDelta is only copied through, since Serialize takes it by value.
				maxDeltaOut.Value = maxDeltaIn.Value;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
