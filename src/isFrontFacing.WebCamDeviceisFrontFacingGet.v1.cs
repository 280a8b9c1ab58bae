/*
 * Unboxes a WebCamDevice from the input, copies its isFrontFacing flag to isfrontfacingOut, then
 * fires the parameterless trigger followed by any custom triggers. WebCamDevice is a struct, so a
 * null input throws at the cast. This block registers no Error trigger to catch that case.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return isFrontFacing (Boolean) property of WebCamDevice")]
[VisualLogicBlock("isFrontFacing", "UnityEngine/WebCamDevice", ParentName = "WebCamDevice Get")]
public class WebCamDeviceisFrontFacingGet : LogicBlock
{
	public Variable WebCamDeviceIn;
		public Variable isfrontfacingOut;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In() {
		var Obj = (WebCamDevice)WebCamDeviceIn.Value;
		isfrontfacingOut.Value = Obj.isFrontFacing;
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	/// <summary>
	/// Returning true enables the custom triggers that In activates after the standard one.
	/// </summary>
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
