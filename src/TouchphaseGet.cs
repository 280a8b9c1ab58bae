/*
 * Takes the phase of a Touch input on the entry trigger and outputs the TouchPhase value, then
 * fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("phase", "UnityEngine/Touch", ParentName = "Touch Get")]
	[VisualLogicBlockDescription(@"Return phase (TouchPhase) property of Touch")]
	public class TouchphaseGet : LogicBlock
	{
		public Variable TouchIn;
		
		public Variable phaseOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Throws if the input holds null or is not a Touch.
			var obj = (UnityEngine.Touch)TouchIn.Value;
			phaseOut.Value = obj.phase;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
