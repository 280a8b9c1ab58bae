/*
 * Reads the mousePosition Vector2 of the Event on EventIn into mousepositionOut when In fires,
 * then fires the default trigger. A null or non-Event input sets errorMessage and fires Error, and
 * leaves mousepositionOut untouched.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return mousePosition (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return mousePosition (Vector2) property of Event")]
	[VisualLogicBlock("mousePosition", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventmousePositionGet : LogicBlock
	{
    	public Variable EventIn;
		public Variable mousepositionOut;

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
				// The Vector2 is copied out by value, so mousepositionOut keeps this reading even
				// if the Event is changed later.
				mousepositionOut.Value = obj.mousePosition;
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
