/*
 * Returns a Joint's Unity instance ID in result. When the input is null or not a Joint, it writes
 * an error message and fires Error instead of the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	/// <summary>
	/// Joint.GetInstanceID()
	/// 
	/// Input parameters:
	///  - Joint Instance (Joint)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint.GetInstanceID()

Input parameters:
 - Joint Instance (Joint)

Output parameters:
 - result (Int32)
")]
	[System.Obsolete]
	[VisualLogicBlockAttribute("GetInstanceID","UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
	public class JointGetInstanceIDDo : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast sends a wrongly typed input into the same null branch as an empty one.
			// On that branch result keeps whatever it held before.
			var JointInValue = this.JointIn.Value as UnityEngine.Joint;
			if (JointInValue == null)
			{
				this.errorMessage.Value = "Joint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			this.result.Value = JointInValue.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
