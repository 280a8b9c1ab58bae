/*
 * Exposes the NetworkPlayer overload of BitStream.Serialize as a visual logic block. In copies the
 * value into a local and passes it by reference. It writes the possibly updated value to valueOut
 * and returns the stream itself through result. A null or non-BitStream input sends a message to
 * errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - value (NetworkPlayer)\r\n")]
	public class BitStreamSerializeDo10 : LogicBlock
	{
		public Variable BitStreamIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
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
				// A property cannot be passed by ref, so the value is unboxed into a local first.
				// An empty or wrongly typed input throws here.
				var i1 = (NetworkPlayer)valueIn.Value;
				i0.Serialize(ref i1);
				// Serialize may read into the local, so the local, not the input, is what goes
				// out.
				valueOut.Value = i1;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
