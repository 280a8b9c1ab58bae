/*
 * Calls Camera.SetupCurrent with the input camera and passes the same object to curOut. It then
 * fires the success trigger, followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetupCurrent","UnityEngine/Camera", ParentName="Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SetupCurrent()

Input parameters:
 - cur (Camera)

Output parameters:
 - cur (Camera)
")]
	public class CameraSetupCurrentDo : LogicBlock
	{
		public Variable curIn;	
			
		public Variable curOut;	
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In()
		{
			// This is a direct cast, so a non-Camera value throws InvalidCastException; this block
			// has no Error trigger.
			Camera.SetupCurrent(((Camera)curIn.Value));
			curOut.Value = curIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {return true;}
	}
}
