/*
 * Copies the delta Vector2 of the Event on EventIn into deltaOut when In fires, then fires the
 * default trigger. A null or non-Event input leaves deltaOut unchanged, sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return delta (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return delta (Vector2) property of Event")]
	[VisualLogicBlock("delta", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventdeltaGet : LogicBlock
	{
    	public Variable EventIn;
		public Variable deltaOut;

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
				// Vector2 is a struct, so deltaOut holds a snapshot, and later changes to the
				// Event do not show through it.
				deltaOut.Value = obj.delta;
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
