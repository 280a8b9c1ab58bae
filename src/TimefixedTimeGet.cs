/*
 * Supplies Time.fixedTime as an on-demand output through the getter named in the attribute;
 * nothing is stored in the block.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fixedTime", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription(@"Return fixedTime (Single) property of Time")]
    public class TimefixedTimeGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "fixedTimeOut_onGetValue")]
        public Variable fixedTime;
        
		/// <summary>
		/// Its name must match the attribute string exactly.
		/// </summary>
		public void fixedTimeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.fixedTime;
		}
    }
}
