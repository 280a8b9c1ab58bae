/*
 * Exposes the Quaternion overload of BitStream.Serialize as a visual logic block. The rotation is
 * unboxed into a local, serialized by reference, and written to valueOut. The stream is returned
 * through result. A null or non-BitStream input fills errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (Quaternion)\r\n\r\nOutput parameters:\r\n - value (Quaternion)\r\n")]
	public class BitStreamSerializeDo6 : LogicBlock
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
				// The value needs a local because ref needs a variable. An empty or non-Quaternion
				// input throws InvalidCastException or NullReferenceException.
				var i1 = (Quaternion)valueIn.Value;
				i0.Serialize(ref i1);
				// The local may have been changed by Serialize, so it is written out rather than
				// the input.
				valueOut.Value = i1;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
