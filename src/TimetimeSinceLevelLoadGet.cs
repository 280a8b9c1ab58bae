/*
 * Supplies Time.timeSinceLevelLoad as an on-demand output, fetched from Unity on every request
 * rather than on an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("timeSinceLevelLoad", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return timeSinceLevelLoad (Single) property of Time")]
    public class TimetimeSinceLevelLoadGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "timeSinceLevelLoadOut_onGetValue")]
        public Variable timeSinceLevelLoad;
        
		/// <summary>
		/// Linked through the attribute string, so the two names must stay identical.
		/// </summary>
		public void timeSinceLevelLoadOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.timeSinceLevelLoad;
		}
    }
}
