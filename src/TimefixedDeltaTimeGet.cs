/*
 * Supplies Time.fixedDeltaTime as an on-demand output, read fresh on each request, with no entry
 * trigger and no stored state.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fixedDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return fixedDeltaTime (Single) property of Time")]
    public class TimefixedDeltaTimeGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "fixedDeltaTimeOut_onGetValue")]
        public Variable fixedDeltaTime;
        
		/// <summary>
		/// Must keep the name given in the attribute string above.
		/// </summary>
		public void fixedDeltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.fixedDeltaTime;
		}
    }
}
