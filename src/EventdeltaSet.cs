/*
 * Overwrites the delta of the Event on EventIn with the Vector2 in deltaIn. It then hands the same
 * modified instance to EventOut and fires the default trigger. A null or non-Event input skips the
 * write, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets delta (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets delta (Vector2) property of Event")]
	[VisualLogicBlock("delta", "UnityEngine/Event", ParentName = "Event Set")]
	public class EventdeltaSet : LogicBlock
	{
    	public Variable EventIn;
		public Variable deltaIn;

        public Variable EventOut;

		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
			UnityEngine.Event obj = EventIn.Value as UnityEngine.Event;

			if (obj != null)
			{
				// deltaIn is cast without a check and must hold a Vector2; only the Event
				// reference is guarded.
				obj.delta = (UnityEngine.Vector2)deltaIn.Value;

		        EventOut.Value = obj;

                ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }
	}
}
