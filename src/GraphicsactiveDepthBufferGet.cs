/*
 * Reports Graphics.activeDepthBuffer, the depth buffer of the current render target, read at
 * request time.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("activeDepthBuffer", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Get")]
	[VisualLogicBlockDescription("Return activeDepthBuffer (RenderBuffer) property of Graphics")]
	public class GraphicsactiveDepthBufferGet : LogicBlock
	{
		// The string must match the handler's method name below; each request reads the property
		// fresh, so the value follows the target bound at that moment.
		[ParameterEvents(OnGetValueDelegate = "activeDepthBufferOut_onGetValue")]
		public Variable activeDepthBuffer;
		

		public void activeDepthBufferOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Graphics.activeDepthBuffer;
		}	
	}
}
