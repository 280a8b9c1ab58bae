/*
 * Supplies Time.time as an on-demand output; unlike the other Time getters here, its variable is
 * explicitly declared as a Single output named time.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return time (Single) property of Time")]
    public class TimetimeGet : LogicBlock
    {
		[Parameter(VariableType.Output, typeof(System.Single), Name = "time")]
		[ParameterEvents(OnGetValueDelegate = "timeOut_onGetValue")]
        public Variable time;
        
		/// <summary>
		/// Name must match the attribute string.
		/// </summary>
		public void timeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.time;
		}
    }
}
