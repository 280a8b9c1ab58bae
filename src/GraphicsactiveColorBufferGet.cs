/*
 * Reports Graphics.activeColorBuffer, the color buffer of the current render target, read at
 * request time.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("activeColorBuffer", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Get")]
	[VisualLogicBlockDescription("Return activeColorBuffer (RenderBuffer) property of Graphics")]
	public class GraphicsactiveColorBufferGet : LogicBlock
	{
		// The string must match the handler's method name below; the handler reads the property on
		// every request, so nothing is cached.
		[ParameterEvents(OnGetValueDelegate = "activeColorBufferOut_onGetValue")]
		public Variable activeColorBuffer;
		

		public void activeColorBufferOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Graphics.activeColorBuffer;
		}	
	}
}
