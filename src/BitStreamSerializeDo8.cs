/*
 * Exposes the Vector3 overload of BitStream.Serialize as a visual logic block. In unboxes the
 * vector into a local, serializes it by reference, and writes it to valueOut. The stream goes out
 * through result. A null or non-BitStream input fills errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Vector3)\r\n\r\nOutput parameters:\r\n - value (Vector3)\r\n")]
	public class BitStreamSerializeDo8 : LogicBlock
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
				// Serialize needs a ref to a variable, so a local copy is taken. A missing or
				// non-Vector3 value throws here.
				var i1 = (Vector3)valueIn.Value;
				i0.Serialize(ref i1);
				// After Serialize the local may hold read data, so it is the output value.
				valueOut.Value = i1;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
