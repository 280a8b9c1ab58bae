/*
 * Supplies Time.deltaTime as an on-demand output; the block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("deltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return deltaTime (Single) property of Time")]
    public class TimedeltaTimeGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "deltaTimeOut_onGetValue")]
        public Variable deltaTime;
        
		/// <summary>
		/// Bound by exact name through the attribute string, so renaming this method breaks the
		/// link.
		/// </summary>
		public void deltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.deltaTime;
		}
    }
}
