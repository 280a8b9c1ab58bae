/*
 * Exposes the static UnityEngine.Event.current as an output that is read on demand. The attribute
 * names currentOut_onGetValue, which places the live value into args.variableValue. The class has
 * no entry trigger and nothing in it assigns the current field itself.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return current (Event) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return current (Event) property of Event")]
	[VisualLogicBlock("current", "UnityEngine/Event", ParentName = "Event Get")]
	public class EventcurrentGet : LogicBlock
	{
        
		[ParameterEvents(OnGetValueDelegate = "currentOut_onGetValue")]
		public Variable current;

		public void currentOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Event.current;
		}
	}
}
