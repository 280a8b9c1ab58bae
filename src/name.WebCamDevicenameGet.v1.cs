/*
 * Unboxes a WebCamDevice input and copies its name string into nameOut. It then fires the
 * parameterless trigger and any custom triggers, which GetUseCustomTriggers enables. The device is
 * a struct, so a null input throws at the cast, and there is no Error path.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return name (String) property of WebCamDevice")]
[VisualLogicBlock("name", "UnityEngine/WebCamDevice", ParentName = "WebCamDevice Get")]
public class WebCamDevicenameGet : LogicBlock
{
	public Variable WebCamDeviceIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In() {
		var Obj = (WebCamDevice)WebCamDeviceIn.Value;
		nameOut.Value = Obj.name;
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	/// <summary>
	/// A return value of true lets In's ActivateCustomTriggers call fire the custom triggers.
	/// </summary>
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
