/*
 * Reads deltaPosition from a Touch input when triggered and outputs it as a Vector2, then fires
 * the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return deltaPosition (Vector2) property of Touch")]
	[VisualLogicBlock("deltaPosition", "UnityEngine/Touch", ParentName = "Touch Get")]
	public class TouchdeltaPositionGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable deltapositionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Touch is a struct, so a null input throws NullReferenceException and a value of
			// another type throws InvalidCastException.
			var obj = (UnityEngine.Touch)TouchIn.Value;
			deltapositionOut.Value = obj.deltaPosition;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
