/*
 * Reports QualitySettings.maxQueuedFrames as an integer output of a logic block. The value is read
 * live when the output is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maxQueuedFrames", "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
	[VisualLogicBlockDescription("Return maxQueuedFrames (Int32) property of QualitySettings")]
	public class QualitySettingsmaxQueuedFramesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "maxQueuedFramesOut_onGetValue")]
		public Variable maxQueuedFrames;
	
		/// <summary>
		/// The attribute names this method as the value source. It copies the current queued-frame
		/// limit into args.
		/// </summary>
		public void maxQueuedFramesOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = QualitySettings.maxQueuedFrames;
		}
	}
}
