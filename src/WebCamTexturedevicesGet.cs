/*
 * Exposes the static WebCamTexture.devices array as the value of the devices variable through a
 * get-value delegate, so no texture instance or entry trigger is involved.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("devices", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return devices (WebCamDevice[]) property of WebCamTexture")]
	public class WebCamTexturedevicesGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate="devicesOut_onGetValue")]
		public Variable devices;

		/// <summary>
		/// Handles each value request by filling args.variableValue with the current device array.
		/// </summary>
		public void devicesOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = WebCamTexture.devices;
		}
    }
}
