using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Handheld.Vibrate()
	/// 
	/// </summary>
	[VisualLogicBlockDescription("Handheld.Vibrate()\r\n\r\n")]
	[VisualLogicBlock("Vibrate", "UnityEngine/Handheld", ParentName="Handheld Do")]
	public class HandheldVibrateDo : LogicBlock
	{
		/// <summary>
		/// Method called on creating the Logic Block to initialize default output data
		/// </summary>
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The call takes no parameters, so duration and strength cannot be controlled here.
			// The block exposes no outputs, and the triggers fire unconditionally afterwards.
			UnityEngine.Handheld.Vibrate();
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		///  This method is checked by the runtime to know if custom "exit" output triggers should be run
		/// </summary>
		/// <returns>True if custom "exit" output triggers should be run, false if default "exit" output trigger should be run</returns>
		public override bool GetUseCustomTriggers() 
		{
	   		return true;
		}
	}
}
