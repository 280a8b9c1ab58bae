/*
 * Exposes the NetworkViewID overload of BitStream.Serialize as a visual logic block. The view ID
 * is copied into a local, serialized by reference, and written to viewIDOut. The stream itself is
 * passed out through result. A null or non-BitStream input yields a message and the "Error"
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
	[VisualLogicBlockDescription ("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - viewID (NetworkViewID)\r\n\r\nOutput parameters:\r\n - viewID (NetworkViewID)\r\n")]
	public class BitStreamSerializeDo11 : LogicBlock
	{
		public Variable BitStreamIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable viewIDIn;
		public Variable viewIDOut;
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
				// The local copy is needed because ref cannot take a property. Unboxing an empty
				// or wrongly typed value throws here.
				var i1 = (NetworkViewID)viewIDIn.Value;
				i0.Serialize(ref i1);
				// The local may have been filled by Serialize, so it is the source for the output.
				viewIDOut.Value = i1;
				result.Value = i0;
				base.ActivateTrigger ();
			}
}
	}
}
