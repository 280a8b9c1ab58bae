/*
 * Outputs the position Vector2 of a Touch input each time the entry trigger fires, then fires the
 * default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("position", "UnityEngine/Touch", ParentName = "Touch Get")]
	[VisualLogicBlockDescription(@"Return position (Vector2) property of Touch")]
	public class TouchpositionGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable positionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Only a boxed Touch unboxes here; null or any other type throws.
			var obj = (UnityEngine.Touch)TouchIn.Value;
			positionOut.Value = obj.position;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
