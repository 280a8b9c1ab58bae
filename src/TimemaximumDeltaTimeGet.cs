/*
 * Supplies Time.maximumDeltaTime as an on-demand output, read anew each time the value is
 * requested.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("maximumDeltaTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return maximumDeltaTime (Single) property of Time")]
    public class TimemaximumDeltaTimeGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "maximumDeltaTimeOut_onGetValue")]
        public Variable maximumDeltaTime;
        
		/// <summary>
		/// Bound by the exact name in the ParameterEvents attribute.
		/// </summary>
		public void maximumDeltaTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.maximumDeltaTime;
		}
    }
}
