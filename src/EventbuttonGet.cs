/*
 * Reads the mouse button number from the UnityEngine.Event on EventIn when In fires. On success
 * the number goes to buttonOut and the default trigger fires. A null input, or one that is not an
 * Event, sets errorMessage and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return button (Int32) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return button (Int32) property of Event")]
	[VisualLogicBlock("button", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventbuttonGet : LogicBlock
	{
    	public Variable EventIn;
		[Parameter(VariableType.OUT, typeof(int), Name = "button")]
		public Variable buttonOut;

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
			// The as cast gives null for a value of any other type, so a wrong type takes the same
			// Error path as a null.
			UnityEngine.Event obj = EventIn.Value as UnityEngine.Event;

			if (obj != null)
			{
				buttonOut.Value = obj.button;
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
